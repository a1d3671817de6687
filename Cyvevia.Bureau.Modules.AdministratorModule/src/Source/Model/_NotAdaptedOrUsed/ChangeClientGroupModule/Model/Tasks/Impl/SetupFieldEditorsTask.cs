/*
 * Builds the list of field editors a user can pick from when changing a group of clients, and
 * wires each editor to write its value into a Person entity. SetupInitialValues stores the "used"
 * collection in a field, then resolves one editor view model per field from the Unity container
 * through GetEditorVM. Each editor gets a resource label, the used collection as its Parent and,
 * for person and combo editors, an action that converts the raw value and assigns it to a Person
 * property. The share editors are added only when ThreadCurrentCulturesHelper.IsSweden is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Converters;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Enums;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors;
using Unity;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Impl
{
#pragma warning disable 612,618
    /// <summary>
    /// Holds no per-call state apart from the used-editor collection, so each SetupInitialValues
    /// call repoints the Parent given to editors built afterwards.
    /// </summary>
    internal class SetupFieldEditorsTask : ISetupFieldEditorsTask
    {
        #region Instance Fields

        /// <summary>
        /// Resolves every editor view model, so the concrete editor types depend on what is
        /// registered in this container.
        /// </summary>
        private readonly IUnityContainer container;

        /// <summary>
        /// Null until SetupInitialValues runs; GetEditorVM hands this same collection object to
        /// every editor as Parent, so editors see later additions to it.
        /// </summary>
        private ICollection<IEditorVM> containerWhenUsed;

        #endregion

        #region Constructors

        /// <summary>
        /// Building the task creates no editors; nothing is resolved until SetupInitialValues is
        /// called.
        /// </summary>
        public SetupFieldEditorsTask(IUnityContainer container)
        {
            this.container = container;
        }

        #endregion

        /// <summary>
        /// Editors are appended in the order of the Add calls, which sets their order in
        /// idleEditors; nothing checks for editors already present, so calling this twice adds a
        /// second full set.
        /// </summary>
        public void SetupInitialValues(ICollection<IEditorVM> idleEditors, ICollection<IEditorVM> usedEditors)
        {
            // Must come before the first Add, because GetEditorVM reads this field to set each
            // editor's Parent.
            containerWhenUsed = usedEditors;

            // Share count, quote value and vote editors exist only for the Swedish culture; the
            // B-share editors further down use the same check.
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                // The type argument only picks the view-model interface to resolve; the action
                // still receives a plain Person and assigns Person properties.
                idleEditors.Add(GetPersonEditor<IJointStockCompanyEditorVM>(
                                    ResourcesAdministrator.Stock_A_Count,
                                    (p, o) => p.NumberOfAStocks = o.ToNullable<Decimal>()));
                idleEditors.Add(GetPersonEditor<IJointStockCompanyEditorVM>(
                                    ResourcesAdministrator.Stock_A_Quote_Value,
                                    (p, o) => p.RatioA = o.ToNullable<Decimal>()));
                idleEditors.Add(GetPersonEditor<IJointStockCompanyEditorVM>(
                                    ResourcesAdministrator.Stock_A_Votes,
                                    (p, o) => p.NumberOfAStockVotes = o.ToNullable<Decimal>()));
            }

            // Convert.ToBoolean on a null value returns false, so an empty entry marks clients
            // inactive.
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Active,
                                PersonEditorType.CheckBox,
                                (p, o) => p.IsActiveClient = Convert.ToBoolean(o)));


            idleEditors.Add(GetNjReferenceComboEditor(
                                ResourcesAdministrator.Respite_Type,
                                ComboBoxType.ComboBoxRespite,
                                (p, o) => p.RespiteTypeFk = o.ToNullable<Int32>()));


            // Convert.ToInt32 turns null into 0 and throws FormatException on non-numeric text,
            // unlike the ToNullable editors, which write a nullable value.
            idleEditors.Add(GetPersonEditor<IJuridicalPersonEditorVM>(
                                ResourcesAdministrator.Employee_Count_Female,
                                (p, o) => p.NumberOfEmployeesFemale = Convert.ToInt32(o)));
            idleEditors.Add(GetPersonEditor<IJuridicalPersonEditorVM>(
                                ResourcesAdministrator.Employee_Count_Male,
                                (p, o) => p.NumberOfEmployeesMale = Convert.ToInt32(o)));

            // GetVisitingAddress runs only when the action is applied, not now; it throws if the
            // person has no main address or more than one.
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Visiting_Address_1,
                                (p, o) => GetVisitingAddress(p).Address1 = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Visiting_Address_2,
                                (p, o) => GetVisitingAddress(p).Address2 = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Visiting_Address_Country,
                                (p, o) => GetVisitingAddress(p).Country = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Visiting_Address_City,
                                (p, o) => GetVisitingAddress(p).City = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Visiting_Address_Postal_Code,
                                (p, o) => GetVisitingAddress(p).PostalCode = Convert.ToString(o)));

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                idleEditors.Add(GetPersonEditor<IJointStockCompanyEditorVM>(
                                    ResourcesAdministrator.Stock_B_Count,
                                    (p, o) => p.NumberOfBStocks = o.ToNullable<Decimal>()));
                idleEditors.Add(GetPersonEditor<IJointStockCompanyEditorVM>(
                                    ResourcesAdministrator.Stock_B_Quote_Value,
                                    (p, o) => p.RatioB = o.ToNullable<Decimal>()));
                idleEditors.Add(GetPersonEditor<IJointStockCompanyEditorVM>(
                                    ResourcesAdministrator.Stock_B_Votes,
                                    (p, o) => p.NumberOfBStockVotes = o.ToNullable<Decimal>()));
            }


            idleEditors.Add(GetPersonEditor<IJuridicalPersonEditorVM>(
                                ResourcesAdministrator.Balance_Sheet_Total,
                                (p, o) => p.BalanceSheetTotal = o.ToNullable<Decimal>()));

            // NotImplemented with an empty action lists the field but leaves the person unchanged
            // when applied.
            idleEditors.Add(
                GetPersonEditor<IJuridicalPersonEditorVM>(
                    ResourcesAdministrator.Industry_SNI,
                    PersonEditorType.NotImplemented,
                    (p, o) => { }));
            idleEditors.Add(GetPersonEditor<IPhysicalPersonEditorVM>(
                                ResourcesAdministrator.Last_Name,
                                (p, o) => p.LastName = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Email,
                                (p, o) => p.Email = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Email2,
                                (p, o) => p.Email2 = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor<IJuridicalPersonEditorVM>(
                                ResourcesAdministrator.Company_Name,
                                (p, o) => p.CompanyName = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor<IPhysicalPersonEditorVM>(
                                ResourcesAdministrator.First_Name,
                                (p, o) => p.FirstName = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Homepage,
                                (p, o) => p.Url = Convert.ToString(o)));
            // As with the industry field, this editor is listed but its action does nothing.
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Main_Client,
                                PersonEditorType.NotImplemented,
                                (p, o) => { }));
            // The combo source type picks the reference list the combo shows; the chosen key is
            // stored as a nullable foreign key.
            idleEditors.Add(GetNjReferenceComboEditor(
                                ResourcesAdministrator.Category,
                                ComboBoxType.ComboBoxCategory,
                                (p, o) => p.CategoryTypeFk = o.ToNullable<Int32>()));
            idleEditors.Add(GetNjReferenceComboEditor(
                                ResourcesAdministrator.Client_Responsible,
                                ComboBoxType.ComboBoxAdministrator,
                                (p, o) => p.AdministratorFk = o.ToNullable<Int32>()));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Client_Number,
                                (p, o) => p.ClientNumber = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Mobile,
                                (p, o) => p.Phone3 = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor<IJuridicalPersonEditorVM>(
                                ResourcesAdministrator.Turn_Over,
                                (p, o) => p.Turnover = o.ToNullable<Decimal>()));
            // Same pattern as the visiting address editors, but on the invoice address, with the
            // same single-match rule.
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Postal_Address_1,
                                (p, o) => GetMailingAddress(p).Address1 = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Postal_Address_2,
                                (p, o) => GetMailingAddress(p).Address2 = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Postal_Address_Country,
                                (p, o) => GetMailingAddress(p).Country = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Postal_Address_City,
                                (p, o) => GetMailingAddress(p).City = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Postal_Address_Postal_Code,
                                (p, o) => GetMailingAddress(p).PostalCode = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor<IJuridicalPersonEditorVM>(
                                ResourcesAdministrator.Public_Limited_Company,
                                PersonEditorType.CheckBox,
                                (p, o) => p.IsPublicLimitedLiablilityCompany = Convert.ToBoolean(o)));
            // The Date editor type asks for a date input; the value becomes a nullable DateTime.
            idleEditors.Add(GetPersonEditor<IJuridicalPersonEditorVM>(
                                ResourcesAdministrator.Registration_Date,
                                PersonEditorType.Date,
                                (p, o) => p.CompanyRegistrationDate = o.ToNullable<DateTime>()));
            // The assignment is guarded, so for a natural entity the picked fiscal year is
            // silently ignored; the other juridical editors here do no such check inside their
            // actions.
            idleEditors.Add(GetNjReferenceComboEditor(
                                ResourcesAdministrator.Fiscal_Year_Type,
                                ComboBoxType.ComboBoxFiscalYear,
                                (p, o) =>
                                {
                                    if (IsJuridical(p))
                                    {
                                        p.FiscalYearTypeFk = o.ToNullable<Int32>();
                                    }
                                }));

            // Gets only a label and Parent; no action or editor type is set for the tax office
            // editor here.
            idleEditors.Add(GetEditorVM<ITaxOfficeEditorVM>(
                                ResourcesAdministrator.Tax_Office));


            idleEditors.Add(GetPersonEditor<IJuridicalPersonEditorVM>(
                                ResourcesAdministrator.Head_Quarter,
                                (p, o) => p.HeadQuarter = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Phone_1,
                                (p, o) => p.Phone1 = Convert.ToString(o)));
            idleEditors.Add(GetPersonEditor(
                                ResourcesAdministrator.Phone_2,
                                (p, o) => p.Phone2 = Convert.ToString(o)));
        }

        /// <summary>
        /// Every client main type other than NaturalEntity counts as juridical, including any value
        /// added to that enum later.
        /// </summary>
        private Boolean IsJuridical(Person p)
        {
            return p.ClientMainTypeEnum != ClientMainTypeEnum.NaturalEntity;
        }

        #region Private Methods

        #region ComboBox helperMethods

        /// <summary>
        /// Builds on GetEditorVM, so the combo already has its label and Parent before the action
        /// and list source are set.
        /// </summary>
        private IEditorVM GetNjReferenceComboEditor(String text, ComboBoxType sourceType, Action<Person, Object> action)
        {
            var vm = GetEditorVM<INjReferenceComboEditorVM>(text);
            vm.Action = action;
            vm.SourceTypeB.Value = sourceType;

            return vm;
        }

        #endregion

        #region CreateEditors

        /// <summary>
        /// Single throws InvalidOperationException when the person has zero or several main
        /// addresses, so the write fails instead of choosing one.
        /// </summary>
        private static Address GetVisitingAddress(Person p)
        {
            return p.Addresses.Single(x => x.AddressTypeFk == (Int32) AddressTypeEnum.MAIN_ADDRESS);
        }

        /// <summary>
        /// Same rule as GetVisitingAddress, matched on the invoice address type.
        /// </summary>
        private static Address GetMailingAddress(Person p)
        {
            return p.Addresses.Single(x => x.AddressTypeFk == (Int32) AddressTypeEnum.INVOICE_ADDRESS);
        }

        /// <summary>
        /// Plain person editor: resolves the base IPersonEditorVM interface with the given editor
        /// type.
        /// </summary>
        private IPersonEditorVM GetPersonEditor(String text, PersonEditorType type, Action<Person, Object> action)
        {
            return GetPersonEditor<IPersonEditorVM>(text, type, action);
        }

        /// <summary>
        /// Label and Parent come from GetEditorVM; the action and editor type are set afterwards on
        /// the same instance.
        /// </summary>
        private T GetPersonEditor<T>(String text, PersonEditorType type, Action<Person, Object> action)
            where T : IPersonEditorVM
        {
            var vm = GetEditorVM<T>(text);
            vm.Action = action;
            vm.EditorType = type;

            return vm;
        }

        /// <summary>
        /// Shorthand for a base person editor with the Default editor type.
        /// </summary>
        private IPersonEditorVM GetPersonEditor(String text, Action<Person, Object> action)
        {
            return GetPersonEditor(text, PersonEditorType.Default, action);
        }

        /// <summary>
        /// Resolves T but returns it as IPersonEditorVM, which is all the Add calls need.
        /// </summary>
        private IPersonEditorVM GetPersonEditor<T>(String text, Action<Person, Object> action) where T : IPersonEditorVM
        {
            return GetPersonEditor<T>(text, PersonEditorType.Default, action);
        }

        /// <summary>
        /// Shared by every builder above; if SetupInitialValues has not run yet, the resolved
        /// editor's Parent is null.
        /// </summary>
        private T GetEditorVM<T>(String text) where T : IEditorVM
        {
            var vm = container.Resolve<T>();

            // Stores the resource text as the editor's label.
            vm.TextB.Value = text;

            // Every editor gets a reference to the same used-editor collection, not a copy.
            vm.Parent = containerWhenUsed;

            return vm;
        }

        #endregion

        #endregion
    }
}
