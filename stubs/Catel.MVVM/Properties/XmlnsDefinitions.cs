// Small working replacement for Catel.MVVM, written from the callers: the XAML namespace the views
// use for Catel (xmlns:catel="http://schemas.catelproject.com").
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.catelproject.com", "Catel.Windows")]
[assembly: XmlnsDefinition("http://schemas.catelproject.com", "Catel.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.catelproject.com", "Catel.MVVM")]
[assembly: XmlnsDefinition("http://schemas.catelproject.com", "Catel.MVVM.Converters")]
[assembly: XmlnsPrefix("http://schemas.catelproject.com", "catel")]
