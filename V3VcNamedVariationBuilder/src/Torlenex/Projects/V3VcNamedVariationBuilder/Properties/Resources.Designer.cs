// Strongly typed access to Resources.resx.
namespace Torlenex.Projects.V3VcNamedVariationBuilder.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("Torlenex.Projects.V3VcNamedVariationBuilder.Properties.Resources", typeof(Resources).Assembly));

        internal static global::System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        internal static string V3VcNamedVariationBuilder_VariationsErkennungsLogikTitle => ResourceManager.GetString("V3VcNamedVariationBuilder_VariationsErkennungsLogikTitle", resourceCulture);
    }
}
