using System.Windows;

namespace Cyvevia.Base.Services.Impl
{
    public static class TemplateFactory
    {
        /// <summary>A data template that shows a new TView for each item.</summary>
        public static DataTemplate CreateDataTemplate<TView>() where TView : FrameworkElement
        {
            var template = new DataTemplate { VisualTree = new FrameworkElementFactory(typeof(TView)) };
            template.Seal();
            return template;
        }
    }
}
