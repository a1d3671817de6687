using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl
{
    /// <summary>
    /// The implementation of the operation selector command
    /// </summary>
    public class CommandTypeSelectorVM : ViewModelBase, ICommandTypeSelectorVM
    {
        /// <summary>
        /// The Configurator
        /// </summary>
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// The Constructor
        /// </summary>
        /// <param name="configurator"></param>
        public CommandTypeSelectorVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // Each bound property gets its After callback here; setting a Value triggers it, which
            // chains updates between the command type, program and goto combos.
            SelectedCommandTypeB = ((IBasicSetupConfigurator) configurator).Create<CommandType>();
            // Setting the command type re-selects the matching program, which in turn refills the
            // goto list.
            SelectedCommandTypeB.After = x => AfterSetSelectedCommandType();

            ProgramNameListB = ((IBasicSetupConfigurator) configurator).CreateCollection<INameDocumentTypeName>();
            ProgramGotoListB = ((IBasicSetupConfigurator) configurator).CreateCollection<string>();

            SelectedProgramNameB = ((IBasicSetupConfigurator)configurator).Create<INameDocumentTypeName>();
            SelectedProgramNameB.After = x => AfterSelectedProgramName();

            SelectedGoToNameB = ((IBasicSetupConfigurator) configurator).Create<string>();
            SelectedGoToNameB.After = x => AfterSelectedSelectedGotoName();

            CanSelectGotoB = ((IBasicSetupConfigurator) configurator).Create<bool>();
        }
        /// <summary>
        /// The selected command type
        /// </summary>
        public IBoundProperty<CommandType> SelectedCommandTypeB { get; set; }
        /// <summary>
        /// The program names shown in the drop down list
        /// </summary>
        public IBoundCollection<INameDocumentTypeName> ProgramNameListB { get; set; }
        /// <summary>
        /// The goto parameters of the selected program
        /// </summary>
        public IBoundCollection<string> ProgramGotoListB { get; set; }
        /// <summary>
        /// Checks if the combobox can select value
        /// </summary>
        public IBoundProperty<bool> CanSelectGotoB { get; set; }
        /// <summary>
        /// Selects the name of the program
        /// </summary>
        public IBoundProperty<INameDocumentTypeName> SelectedProgramNameB { get; set; }
        /// <summary>
        /// Selects the goto parameter
        /// </summary>
        public IBoundProperty<string> SelectedGoToNameB { get; set; }

        /// <summary>
        /// Called after SelectedCommandType is set
        /// </summary>
        public void AfterSetSelectedCommandType()
        {
            if (SelectedCommandTypeB.Value != null)
            {
                // No matching program entry leaves the program selection null.
                SelectedProgramNameB.Value = FindNameDocumentTypeNameInList(SelectedCommandTypeB.Value);
            }
        }
        /// <summary>
        /// Finds the the name document in list
        /// </summary>
        /// <param name="commandType"></param>
        /// <returns></returns>
        private INameDocumentTypeName FindNameDocumentTypeNameInList(CommandType commandType)
        {
            // Both name and document type must match; CommandTypeList must already be set,
            // otherwise the list is empty and nothing is found.
            return ProgramNameListB.Value.Where(x => x.NameB.Value == commandType.Name && x.DocumentTypeNameB.Value == commandType.DocumentTypeName).FirstOrDefault();
        }
        /// <summary>
        /// True while SetCommandTypeAndSetCombos runs, so AfterSelectedProgramName keeps the
        /// externally set goto instead of choosing one.
        /// </summary>
        private bool isSettingCommandTypeExternally;

        private ICollection<CommandType> commandTypeList;
        /// <summary>
        /// Set and pupolates the command type list
        /// </summary>
        public ICollection<CommandType> CommandTypeList
        {
            get { return commandTypeList; }
            set
            {
                commandTypeList = value;
                // The old names are cleared even when the new list is null, leaving the drop down
                // empty.
                ProgramNameListB.Value.Clear();
                if (commandTypeList != null)
                {
                    // create pupulate drop down program names from command list

                    var progNameList = new List<INameDocumentTypeName>();
                    foreach (CommandType commandType in commandTypeList)
                    {
                        string programName = commandType.Name;
                        // Commands named "Dokument" never appear as program names.
                        if (programName != "Dokument")
                        {
                            // Only one entry per name and document type pair; commands that differ
                            // only by parameter share one entry and show up in the goto list
                            // instead.
                            if (!progNameList.Where(x => x.NameB.Value == programName && x.DocumentTypeNameB.Value == commandType.DocumentTypeName).Any())
                            {
                                INameDocumentTypeName nameDoc = CreateNameDocNameObjectAndSetValues(commandType);
		                        progNameList.Add(nameDoc);
                            }
                        }
                    }

                    // Entries are sorted by display name before being added, so the drop down is
                    // alphabetical while the bound collection instance stays the same.
                    List<INameDocumentTypeName> progNameListSorted = progNameList.OrderBy(x => x.DisplayNameB.Value).ToList();
			        foreach (var x in progNameListSorted)
			        {
				        ProgramNameListB.Value.Add(x);
			        }
                }
            }
        }
        /// <summary>
        /// Resolves the INameDocumentTypeName from configurator and creates NameDocNameObject with a new value
        /// </summary>
        /// <param name="commandType"></param>
        /// <returns></returns>
        private INameDocumentTypeName CreateNameDocNameObjectAndSetValues(CommandType commandType)
        {
            INameDocumentTypeName nameDoc = configurator.Resolve<INameDocumentTypeName>();
            nameDoc.NameB.Value = commandType.Name;
            nameDoc.DocumentTypeNameB.Value = commandType.DocumentTypeName;
            return nameDoc;
        }
        /// <summary>
        /// Called after SelectedProgramName is set
        /// </summary>
        public void AfterSelectedProgramName()
        {
            if (SelectedProgramNameB.Value != null)
            {
                // commandTypeList must be set before a program is selected; a null list throws
                // here.
                List<CommandType> commandListWitSelectProg = commandTypeList.Where(x => x.Name == SelectedProgramNameB.Value.NameB.Value 
                                                                                  && x.DocumentTypeName == SelectedProgramNameB.Value.DocumentTypeNameB.Value).ToList();
                ProgramGotoListB.Value.Clear();
                foreach (CommandType commandType in commandListWitSelectProg)
                {
                    if (!string.IsNullOrEmpty(commandType.ParameterName))
                    {
                        ProgramGotoListB.Value.Add(commandType.ParameterName);
                    }
                }
                if (ProgramGotoListB.Value.Any())
                {
                    CanSelectGotoB.Value = true;
                    // keep the selected goto if it is in the list, otherwise select the first one
                    if (!isSettingCommandTypeExternally)
                    {
                        if (ProgramGotoListB.Value.Any())
                        {
                            // Keeps the current goto if it is still offered, otherwise takes the
                            // first. Example: list {A, B} with current B keeps B; with current C
                            // it becomes A.
                            string goToName = ProgramGotoListB.Value.Where(x => x == SelectedGoToNameB.Value).FirstOrDefault();
                            if (string.IsNullOrEmpty(goToName))
                            {
                                goToName = ProgramGotoListB.Value.First();
                            }
                            SelectedGoToNameB.Value = goToName;
                        }
                    }
                }
                else
                {
                    // With no goto parameters there is nothing to choose, so the first command
                    // matching the program is selected directly.
                    CanSelectGotoB.Value = false;
                    CommandType commandType = commandTypeList.Where(x => x.Name == SelectedProgramNameB.Value.NameB.Value 
                                                                    && x.DocumentTypeName == SelectedProgramNameB.Value.DocumentTypeNameB.Value).FirstOrDefault();
                    if (commandType != null)
                    {
                        // Setting this fires AfterSetSelectedCommandType, which looks up the
                        // program name again.
                        SelectedCommandTypeB.Value = commandType;
                    }
                }
            }
        }
        /// <summary>
        /// Called for setting names to the corresponding boxes
        /// </summary>
        private void SetProgramNameAndGotoInCombos()
        {
            // get program name from command type and goto parameter
            if (SelectedCommandTypeB.Value != null)
            {
                SelectedProgramNameB.Value = FindNameDocumentTypeNameInList(SelectedCommandTypeB.Value);
                // The goto is set before AfterSelectedProgramName runs; with the external flag
                // set, the goto list is refilled without overwriting it.
                SelectedGoToNameB.Value = SelectedCommandTypeB.Value.ParameterName;
                AfterSelectedProgramName();
                // Only a command with a parameter is looked up again by goto; one without was
                // already selected by AfterSelectedProgramName.
                if (!string.IsNullOrEmpty(SelectedCommandTypeB.Value.ParameterName))
                {
                    AfterSelectedSelectedGotoName();
                }
            }
            else
            {
                // A null command type clears both combos.
                SelectedProgramNameB.Value = null;
                SelectedGoToNameB.Value = null;
            }
        }
        /// <summary>
        /// Called after SelectedGoToName is set
        /// </summary>
        public void AfterSelectedSelectedGotoName()
        {
            SetGoToName(SelectedProgramNameB.Value, SelectedGoToNameB.Value);
        }

        private void SetGoToName(INameDocumentTypeName programName, string gotoName)
        {
            // An empty goto, or a program missing from the list, leaves the command type unchanged.
            if (!string.IsNullOrEmpty(gotoName) && programName != null)
            {
                // The parameter is compared ignoring case, name and document type exactly; no
                // match sets the command type to null.
                SelectedCommandTypeB.Value = commandTypeList.Where(x => x.Name == programName.NameB.Value && x.DocumentTypeName == programName.DocumentTypeNameB.Value && string.Equals(x.ParameterName, gotoName, System.StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
            }
        }

        /// <summary>
        /// Sets the command type externally
        /// </summary>
        /// <param name="commandType"></param>
        public void SetCommandTypeAndSetCombos(CommandType commandType)
        {
            // The flag stays true across the whole chain of After callbacks triggered by the two
            // calls below.
            isSettingCommandTypeExternally = true;
            SelectedCommandTypeB.Value = commandType;
            SetProgramNameAndGotoInCombos();
            isSettingCommandTypeExternally = false;
        }
    }
}
