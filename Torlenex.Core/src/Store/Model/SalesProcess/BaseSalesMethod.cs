namespace Torlenex.Core.Store.Model.SalesProcess
{
    /// <summary>
    /// Stellt die Basis für alle <see cref="ISalesMethod"/> dar.
    /// </summary>
    public abstract class BaseSalesMethod : BaseIdentifier, ISalesMethod
    {
        /// <summary>
        /// Gibt den Namen ab ODER legt diesen fest.
        /// </summary>
        public virtual string Name
        {
            // The shared name property for payment methods and other sales methods.
            get;
            protected set;
        }
    }
}
