namespace Cyvevia.Bureau.Base.Controls.ViewModels
{
    /// <summary>The view model of a selection combo box.</summary>
    public interface INjComboVM
    {
    }
}
