// Stand-in for DevExpress WPF: maps the DevExpress XAML namespaces the views name to the stand-in
// CLR namespaces of this assembly.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/grid", "DevExpress.Xpf.Grid")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/mvvm", "DevExpress.Mvvm.UI.Interactivity")]
[assembly: XmlnsPrefix("http://schemas.devexpress.com/winfx/2008/xaml/grid", "dxg")]
[assembly: XmlnsPrefix("http://schemas.devexpress.com/winfx/2008/xaml/core", "dx")]
[assembly: XmlnsPrefix("http://schemas.devexpress.com/winfx/2008/xaml/mvvm", "dxmvvm")]
