namespace Torlenex.JTLWawi
{
    /// <summary>
    /// The provider configuration registered by default: the class-wide defaults of
    /// <see cref="BaseDbProviderConfiguration"/>.
    /// </summary>
    public class DbProviderConfigurationImpl : BaseDbProviderConfiguration
    {
    }
}
