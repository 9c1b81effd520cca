/*
 * Signals that a nested transaction was rolled back; the nested transaction's Rollback throws it
 * after its callback has run. It derives from QuareZoException, and the protected constructor
 * restores instances of this Serializable type from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Torlenex.JTLWawi.Exceptions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    [Serializable]
    internal class SlaveTransactionRollbackException : QuareZoException
    {
        public SlaveTransactionRollbackException()
        {
        }

        public SlaveTransactionRollbackException(string message) : base(message)
        {
        }

        protected SlaveTransactionRollbackException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }

        public SlaveTransactionRollbackException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
