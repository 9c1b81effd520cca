namespace Torlenex.Core.Store.Model.SalesProcess
{
    using System;

    /// <summary>
    /// Stellt die Basis für Objekte des Typs <see cref="ISalesProcessComment"/> dar.
    /// </summary>
    public abstract class BaseSalesProcessComment : BaseIdentifier, ISalesProcessComment
    {
        /// <inheritdoc />
        public virtual DateTime Created
        {
            // Comment fields are set only by derived types through protected setters.
            get;
            protected set;
        }

        /// <inheritdoc />
        public virtual IPerson Creator
        {
            get;
            protected set;
        }

        /// <inheritdoc />
        public virtual string Text
        {
            get;
            protected set;
        }

        /// <inheritdoc />
        public override Guid TypeId => TypeIdentifiers.SalesProcessCommentIdentifier;
    }
}
