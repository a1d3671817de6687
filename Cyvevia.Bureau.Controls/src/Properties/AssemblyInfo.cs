using System.Windows;

// The default style of PersonSearchControl is in this assembly's Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
