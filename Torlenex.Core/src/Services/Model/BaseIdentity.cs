namespace Torlenex.Core.Services.Model
{
    /// <summary>Basis class for an identity definition.</summary>
    public abstract class BaseIdentity : IIdentity
    {
        /// <summary>
        /// Group is optional and stays null when omitted; neither value is checked.
        /// </summary>
        protected BaseIdentity(string name, string group = null)
        {
            Name = name;
            Group = group;
        }

        /// <inheritdoc />
        public string Name { get; }

        /// <inheritdoc />
        public string Group { get; }
    }
}
