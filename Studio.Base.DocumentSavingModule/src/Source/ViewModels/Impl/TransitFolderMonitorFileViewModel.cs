/*
 * Wraps one transit-folder file model for display, resolving its user and office once, at
 * construction. The constructor looks up the user by signature and the office by id, first in
 * lists the caller passes in and then through the data service. Any entity it fetches is added to
 * those lists, so later view models built with the same lists reuse it. Display properties then
 * read the model and the resolved entities, falling back to the raw signature or a missing-office
 * text when a lookup found nothing.
 */
using System.IO;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Studio.Base.DocumentSavingModule.Setup.Services;
using Studio.Base.DocumentSavingModule.Source.Model;
using System.Collections.Generic;
using System.Linq;
using System;
using Cyvevia.Base.Services.Impl;
using Studio.Base.DocumentSavingModule.Properties;

namespace Studio.Base.DocumentSavingModule.Source.ViewModels.Impl
{
    public class TransitFolderMonitorFileViewModel : NotificationObject
    {
        private readonly ISetupConfigurator configurator;
        private readonly IDocumentSavingDataService documentSavingDataService;
        private readonly Person user;
        private readonly Office office;
        /// <summary>
        /// The caller owns cachedClients and chachedOffices; they are mutated here, so sharing them
        /// across many view models saves repeated service lookups.
        /// </summary>
        public TransitFolderMonitorFileViewModel(ISetupConfigurator configurator, IDocumentSavingDataService documentSavingDataService, TransitFolderMonitorFile fileModel, List<Person> cachedClients, List<Office> chachedOffices)
        {
            this.configurator = configurator;
            Model = fileModel;
            SelectedB = configurator.Create<bool>(false);

            // A null or empty signature leaves user null, so FullUserName then returns that
            // signature unchanged.
            if (!string.IsNullOrEmpty(Model.TransitFolderFile.UserSignature))
            {
                // Signatures match case-insensitively under the current culture, so a file signed
                // "ab" finds a cached person signed "AB".
                if (cachedClients.Any(p => p.Signature.Equals(Model.TransitFolderFile.UserSignature, StringComparison.CurrentCultureIgnoreCase)))
                {
                    user = cachedClients.First(p => p.Signature.Equals(Model.TransitFolderFile.UserSignature, StringComparison.CurrentCultureIgnoreCase));
                }
                else
                {
                    user = documentSavingDataService.GetUserBySignature(Model.TransitFolderFile.UserSignature);
                    // A null result is not cached, so a later view model with the same signature
                    // asks the service again.
                    if (user != null)
                    {
                        cachedClients.Add(user);
                    }
                }
            }

            if (Model.TransitFolderFile.OfficeFk != null)
            {
                if (chachedOffices.Any(p => p.Id == Model.TransitFolderFile.OfficeFk.Value))
                {
                    office = chachedOffices.First(p => p.Id == Model.TransitFolderFile.OfficeFk.Value);
                }
                else
                {
                    office = documentSavingDataService.GetOfficeById(Model.TransitFolderFile.OfficeFk.Value);
                    if (office != null)
                    {
                        chachedOffices.Add(office);
                    }
                }
            }
            this.documentSavingDataService = documentSavingDataService;
        }

        public TransitFolderMonitorFile Model { get; set; }
        public int? OfficeID { get { return Model.TransitFolderFile.OfficeFk; } }
        public string OfficeName
        {
            get
            {
                // With an office id but no office found, say id 7, the text is OfficeMissing
                // formatted with 7; with no id it is empty.
                if (Model.TransitFolderFile.OfficeFk != null)
                {
                    if (office != null) return office.Name;
                    else return string.Format(ResourceDocumentSavingModule.OfficeMissing, Model.TransitFolderFile.OfficeFk);
                }

                return string.Empty;
            }
        }

        public string FileName { get { return Model.TransitFolderFile.FileName; } }
        public string OriginalFileName { get { return Model.TransitFolderFile.ActualFileName;}}
        public string UserSignature { get { return Model.TransitFolderFile.UserSignature; } }
        public string FullUserName { get { if (user == null) { return Model.TransitFolderFile.UserSignature; } else { return user.AdministratorFullName; } } }
        public string EditedFileName
        {
            get { return Model.EditedFileName; }
            set
            {
                // Only a changed name is written to the model and raises a notification, so
                // setting the same name again stays silent.
                if (!value.Equals(Model.EditedFileName))
                {
                    Model.EditedFileName = value;
                    RaisePropertyChanged(() => this.EditedFileName);
                }
            }
        }

        public string FileExtension { get { return Model.TransitFolderFile.Extension; } }
        public IBoundProperty<bool> SelectedB { get; set; }
        /// <summary>
        /// Joins the service's transit folder path, read on every access, with the actual file name
        /// rather than the displayed FileName.
        /// </summary>
        public string FullPath { get { return Path.Combine(documentSavingDataService.GetTransitFolderPath(), OriginalFileName); } }
    }
}
