/*
 * Second stage of the order manager builder, reached from IOrderManagerBuilderStart. It sets the
 * System.Data isolation level, whether a shared connection is used (value defaults to true), and a
 * number generation configuration typed as object.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    using System.Data;

    using Torlenex.JTLWawi.Modell;

    /// <summary>
    /// Defines an building interface for setting OrderManagment.
    /// </summary>
    public interface IOrderManagerBuilder : IFluentBuilder<IOrderManagerSettings>
    {
        #region Methods

        IOrderManagerBuilder WithIsolation(IsolationLevel level);

        IOrderManagerBuilder WithSharedConnection(bool value = true);

        IOrderManagerBuilder WithNumberGenerationConfig(object configuration);
        #endregion Methods
    }
}
