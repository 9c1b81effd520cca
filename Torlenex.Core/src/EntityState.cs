namespace Torlenex.Core
{
    using System;

    /// <summary>
    /// the current state of an entity
    /// </summary>
    [Serializable]
    public sealed class EntityState<TType>
    {
        private TType _entity;

        public EntityState(State state, TType entity)
        {
            this.State = state;
            this._entity = entity;
        }

        /// <summary>
        ///  a State to detect changes
        /// </summary>
        public State State { get; set; }

        /// <summary>
        /// the entity
        /// </summary>
        public TType Entity
        {
            get
            {
                return this._entity;
            }

            set
            {
                this._entity = value;
                // Any assignment, including one with the same value, marks the state as Changed.
                // The constructor sets the backing field directly, so a new instance keeps
                // the state that was passed in.
                this.State = State.Changed;
            }
        }
    }
}
