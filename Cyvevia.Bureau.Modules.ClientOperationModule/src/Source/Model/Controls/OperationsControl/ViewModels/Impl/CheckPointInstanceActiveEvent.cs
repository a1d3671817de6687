/*
 * Defines event arguments that carry a checkpoint together with an active flag. Also defines a
 * view model whose display name follows two bound strings. Setting NameB or DocumentTypeNameB
 * triggers its After callback, which asks GetCommandTypeDisplayNameService for a display name
 * built from the current values of both. It then writes the result into DisplayNameB, so
 * DisplayNameB is recomputed on every change of either input.
 */
using System;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl
{
   public class CheckPointInstanceActiveEvent : System.EventArgs
   {
       public CheckPointInstanceActiveEvent(CheckPoint checkPoint, bool isActive)
       {
           CheckPoint = checkPoint;
           IsActive = isActive;
       }

       private CheckPoint checkPoint;

       public CheckPoint CheckPoint
       {
           get => checkPoint;
           set => checkPoint = value;
       }

       private bool isActive;

       public bool IsActive
       {
           get => isActive;
           set => isActive = value;
       }
   }


    public class NameDocumentTypeName : ViewModelBase, INameDocumentTypeName
    {
        private readonly GetCommandTypeDisplayNameService getCommandTypeDisplayNameService;

        public NameDocumentTypeName(ISetupConfigurator configurator)
        {
            NameB = configurator.Create<string>();
            // Both callbacks ignore the passed value and read NameB.Value and
            // DocumentTypeNameB.Value afresh. A change to one input therefore still combines it
            // with the other's current value.
            NameB.After = x =>
            {
                AfterSetName();
            };

            DocumentTypeNameB = configurator.Create<string>();
            DocumentTypeNameB.After = x =>
            {
                AfterSetDocumentTypeName();
            };
            DisplayNameB = configurator.Create<string>();
        // The service is resolved after the callbacks are attached. Neither input may be set
        // before the constructor finishes, or SetDisplayName would run without the service.
        getCommandTypeDisplayNameService = configurator.Resolve<GetCommandTypeDisplayNameService>();
        }

        private void AfterSetDocumentTypeName()
        {
            SetDisplayName();
        }

        private void AfterSetName()
        {
            SetDisplayName();
        }

        private void SetDisplayName()
        {
            DisplayNameB.Value = getCommandTypeDisplayNameService.GetDisplayName(NameB.Value, DocumentTypeNameB.Value);
        }

        public IBoundProperty<string> NameB { get; set; }
        public IBoundProperty<string> DocumentTypeNameB { get; set; }
        public IBoundProperty<string> DisplayNameB { get; set; }
    }
}
