/*
 * Edits the program command of either an operation type or a check-point type on a copy, and
 * writes it back only on OK. Setting NjCommandTypeList and one type object, in any order, runs
 * ProcessCommandFields once both are known: it copies the type's Command into TempNjCommandObject,
 * reads whether the user may change it, hands the command type to the selector and splits the
 * parameters into NjOptionalParameterListB. Parameter, file and command-type edits touch only the
 * copy; SaveChanges copies its fields into the type's Command, creating one when missing. When
 * both type objects are set, the operation type wins.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The program-command dialog for an operation type or a check-point type: the program and
    /// goto are picked in CommandTypeSelectorVMB, the command and parameters edited on a copy
    /// (TempNjCommandObject); OK writes them to the type's Command (creating it when missing).
    /// </summary>
    public class NjCommandSelectorViewModel : ViewModelBase, INjCommandSelectorViewModel
    {
        private readonly ISetupConfigurator configurator;
        private OperationType operationTypeObject;
        private CheckPointType checkPointTypeObject;
        private ObservableCollection<CommandType> njCommandTypeList;
        private Command tempNjCommandObject;
        private string newCustomParameter;

        public NjCommandSelectorViewModel(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            CanChangeParametersB = configurator.Create<bool>();
            NjOptionalParameterListB = configurator.CreateCollection<string>();
            CommandTypeSelectorVMB = configurator.Create<ICommandTypeSelectorVM>();
            CommandTypeSelectorVMB.Value = configurator.Resolve<ICommandTypeSelectorVM>();
            // The selector's existing After handler is kept and called first, so hooking
            // AfterSelectedCommandType in does not drop it.
            var selectorAfter = CommandTypeSelectorVMB.Value.SelectedCommandTypeB.After;
            CommandTypeSelectorVMB.Value.SelectedCommandTypeB.After = x =>
            {
                selectorAfter?.Invoke(x);
                AfterSelectedCommandType();
            };
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
            // Enabled only while the typed text has a non-blank character, which
            // AddCustomParameter relies on when it trims the text.
            AddCustomParameterCommand = configurator.CreateCommand(AddCustomParameter, () => !string.IsNullOrWhiteSpace(NewCustomParameter));
            // The file browser is enabled only when the type allows the user to change its
            // command.
            OpenFileBrowseDialog = configurator.CreateCommand(OpenFileBrowseDialogExecute, SelectNjCommandCanExecute);
            ReturnedOnClose = false;
        }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand AddCustomParameterCommand { get; set; }
        public ICommand OpenFileBrowseDialog { get; set; }
        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public bool OkClicked { get; set; }

        public IBoundProperty<bool> CanChangeParametersB { get; set; }
        public IBoundCollection<string> NjOptionalParameterListB { get; set; }
        public IBoundProperty<ICommandTypeSelectorVM> CommandTypeSelectorVMB { get; set; }

        public OperationType OperationTypeObject
        {
            get { return operationTypeObject; }
            set
            {
                operationTypeObject = value;
                ProcessCommandFields();
            }
        }

        public CheckPointType CheckPointTypeObject
        {
            get { return checkPointTypeObject; }
            set
            {
                checkPointTypeObject = value;
                ProcessCommandFields();
            }
        }

        public ObservableCollection<CommandType> NjCommandTypeList
        {
            get { return njCommandTypeList; }
            set
            {
                njCommandTypeList = value;
                // The selector is given the same list instance as its command types.
                CommandTypeSelectorVMB.Value.CommandTypeList = value;
                ProcessCommandFields();
            }
        }

        /// <summary>The command being edited: a copy of the type's command.</summary>
        public Command TempNjCommandObject
        {
            get { return tempNjCommandObject; }
            set
            {
                tempNjCommandObject = value;
                RaisePropertyChanged(() => TempNjCommandObject);
            }
        }

        public string NewCustomParameter
        {
            get { return newCustomParameter; }
            set
            {
                newCustomParameter = value;
                RaisePropertyChanged(() => NewCustomParameter);
            }
        }

        /// <summary>
        /// The operation type is checked first; a check-point type's command is used only when no
        /// operation type is set, and the result is null when the chosen type has no command yet.
        /// </summary>
        private Command CurrentCommand => operationTypeObject != null ? operationTypeObject.Command : checkPointTypeObject?.Command;

        /// <summary>Once the command types and the type are both known, shows the type's command.</summary>
        private void ProcessCommandFields()
        {
            // Returns until both the command types and one type object are set, so the setters can
            // be called in any order; each later setter call reloads the copy and discards its
            // unsaved edits.
            if (njCommandTypeList == null || (operationTypeObject == null && checkPointTypeObject == null))
            {
                return;
            }

            TempNjCommandObject = CopyNjCommandObject(CurrentCommand);
            SetCanChangeParameters();
            CommandTypeSelectorVMB.Value.SetCommandTypeAndSetCombos(CurrentCommand?.CommandType);
            FillOptionalParameters();
        }

        /// <summary>
        /// Field-by-field copy into a new entity, so edits to TempNjCommandObject leave the type's
        /// own Command unchanged until SaveChanges; a null command gives an empty copy.
        /// </summary>
        private Command CopyNjCommandObject(Command command)
        {
            var copy = configurator.Resolve<IEntityFactory>().Create<Command>();
            if (command != null)
            {
                copy.CommandType = command.CommandType;
                copy.CommandTypeFk = command.CommandTypeFk;
                copy.CommandString = command.CommandString;
                copy.ParametersString = command.ParametersString;
            }
            return copy;
        }

        private void SetCanChangeParameters()
        {
            // Only reached from ProcessCommandFields, after its guard that one type object is set.
            CanChangeParametersB.Value = operationTypeObject != null ? operationTypeObject.CanUserChangeCommand : checkPointTypeObject.CanUserChangeCommand;
        }

        private void AfterSelectedCommandType()
        {
            var commandType = CommandTypeSelectorVMB.Value.SelectedCommandTypeB.Value;
            // Keeps the copy's command type and foreign key in step with the selector; a cleared
            // selection leaves the copy's previous type.
            if (TempNjCommandObject != null && commandType != null)
            {
                TempNjCommandObject.CommandType = commandType;
                TempNjCommandObject.CommandTypeFk = commandType.Id;
            }
        }

        /// <summary>The parameters of the command, one per entry.</summary>
        private void FillOptionalParameters()
        {
            NjOptionalParameterListB.Value.Clear();
            // Parameters are the space-separated words of ParametersString, and runs of spaces
            // give no empty entries: "-a  -b x" gives "-a", "-b" and "x". A null string gives an
            // empty list.
            foreach (var parameter in (TempNjCommandObject.ParametersString ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                NjOptionalParameterListB.Value.Add(parameter);
            }
        }

        private void AddCustomParameter()
        {
            var parameter = NewCustomParameter.Trim();
            // ParametersString is rebuilt from the whole list joined by single spaces, so "-a",
            // "-b" plus "x y" becomes "-a -b x y", which FillOptionalParameters would later read
            // back as four words.
            NjOptionalParameterListB.Value.Add(parameter);
            TempNjCommandObject.ParametersString = string.Join(" ", NjOptionalParameterListB.Value);
            // Raised by hand because only a property inside the copy changed, which the
            // TempNjCommandObject setter does not see.
            RaisePropertyChanged(() => TempNjCommandObject);
            NewCustomParameter = string.Empty;
        }

        private bool SelectNjCommandCanExecute()
        {
            return CanChangeParametersB.Value;
        }

        private void OpenFileBrowseDialogExecute()
        {
            // The dialog opens at the current command path; CommandString changes only when the
            // user confirms a file.
            var dialog = new Microsoft.Win32.OpenFileDialog { FileName = TempNjCommandObject.CommandString ?? string.Empty };
            if (dialog.ShowDialog() == true)
            {
                TempNjCommandObject.CommandString = dialog.FileName;
                RaisePropertyChanged(() => TempNjCommandObject);
            }
        }

        /// <summary>Writes the picked command type and the edited fields to the type's command.</summary>
        public bool SaveChanges()
        {
            // The selector's current type is used, not the copy's; without one nothing is written
            // and false is returned.
            var commandType = CommandTypeSelectorVMB.Value.SelectedCommandTypeB.Value;
            if (commandType == null)
            {
                return false;
            }

            var command = CurrentCommand;
            if (command == null)
            {
                command = configurator.Resolve<IEntityFactory>().Create<Command>();
                // A new command is attached to the operation type when one is set, otherwise to
                // the check-point type, in the same order CurrentCommand uses.
                if (operationTypeObject != null)
                {
                    operationTypeObject.Command = command;
                }
                else
                {
                    checkPointTypeObject.Command = command;
                }
            }

            command.CommandType = commandType;
            command.CommandTypeFk = commandType.Id;
            command.CommandString = TempNjCommandObject.CommandString;
            command.ParametersString = TempNjCommandObject.ParametersString;
            return true;
        }

        private void CloseWindow()
        {
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }

        private bool OKCommandCanExecute()
        {
            return CommandTypeSelectorVMB.Value.SelectedCommandTypeB.Value != null;
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        private void OKCommandExecute()
        {
            // The dialog closes only after a successful save; with no command type picked it stays
            // open.
            if (SaveChanges())
            {
                OkClicked = true;
                ReturnedOnClose = true;
                CloseWindow();
            }
        }

        private void CancelCommandExecute()
        {
            // ReturnedOnClose is left as it is here.
            OkClicked = false;
            CloseWindow();
        }
    }
}
