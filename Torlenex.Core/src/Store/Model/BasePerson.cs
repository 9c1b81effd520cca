namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// All persons share the same TypeId, so two persons are equal when their Identifier values
    /// match and their runtime class is the same.
    /// </summary>
    public abstract class BasePerson : BaseIdentifier, IPerson
    {
        /// <summary>
        /// Gets the surname.
        /// </summary>
        /// <value>The surname.</value>
        public string Surname { get; protected set; }
        /// <summary>
        /// Gets the givenname.
        /// </summary>
        /// <value>The givenname.</value>
        public string Givenname { get; protected set; }
        /// <summary>
        /// Gets the name of the display.
        /// </summary>
        /// <value>The name of the display.</value>
        public string DisplayName { get; protected set; }

        public override System.Guid TypeId => TypeIdentifiers.PersonIdentifier;
    }
}
