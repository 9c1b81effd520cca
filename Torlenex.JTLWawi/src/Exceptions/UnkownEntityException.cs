/*
 * Reports a missing entity by type and id, exposing both and formatting a German message with the
 * current culture.
 */
using System;
using System.Globalization;

namespace Torlenex.JTLWawi.Exceptions
{
    public class UnkownEntityException : WawiException
    {
        #region Properties

        public Type EntityType { get; }
        public string EntityId { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// A null entityType throws NullReferenceException while the message is built, before the
        /// base constructor runs.
        /// </summary>
        public UnkownEntityException(Type entityType, string entityId)
            : base(string.Format(CultureInfo.CurrentCulture, "Es gibt keine Entität vom Typ {0} mit der Id {1}", entityType.Name, entityId))
        {
            this.EntityType = entityType;
            this.EntityId = entityId;
        }

        #endregion
    }
}
