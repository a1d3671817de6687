using System;
using System.Windows;
using System.Windows.Controls;

namespace TimeViewImporter.Control
{
    /// <summary>
    /// Web Browser control that allows you to bind any HTML raw data that it can be shown inside it
    /// </summary>
    public class WebBrowserUtility
    {
        // Custom render binding for html text
        public static readonly DependencyProperty RenderHtmlProperty = DependencyProperty.RegisterAttached("RenderHtml", typeof(string), typeof(WebBrowserUtility), new UIPropertyMetadata(null, RenderHtmlPropertyChanged));
        public static string GetRenderHtml(DependencyObject obj)
        {
            return (string)obj.GetValue(RenderHtmlProperty);
        }

        public static void SetRenderHtml(DependencyObject obj, string value)
        {
            obj.SetValue(RenderHtmlProperty, value);
        }

        /// <summary>
        /// Sets the WebBrowser Document to the bound HTML text.
        /// </summary>
        /// <param name="o">The WebBrowser the property is attached to.</param>
        /// <param name="e">Dependency Property args.</param>
        public static void RenderHtmlPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var htmlRaw = (string)e.NewValue;
            // The UTF-8 meta header is always prepended, so a null value still navigates to a page
            // holding only the header.
            htmlRaw = "<head><meta http-equiv='Content-Type' content='text/html;charset=UTF-8'></head>" + htmlRaw;            
            // The cast throws if the property is attached to anything other than a WebBrowser.
            var webBrowser = (WebBrowser)o;
            webBrowser.NavigateToString(htmlRaw);
        }
    }
}
