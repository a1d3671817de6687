using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Controls.ViewModels
{
    /// <summary>Builds the view model of a combo box that lists one of the reference tables.</summary>
    public interface INjComboVMFactory
    {
        INjComboVM GetComboBoxVM(ComboBoxType type);
    }
}
