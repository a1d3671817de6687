/*
 * Declares an item with a name, a document type name and a display name, each a bound string.
 * ICommandTypeSelectorVM uses it for its program name list and its selected program.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels
{

  public interface INameDocumentTypeName
  {
    IBoundProperty<string> NameB { get; set; }
    IBoundProperty<string> DocumentTypeNameB { get; set; }
    IBoundProperty<string> DisplayNameB { get; set; }



  }
}
