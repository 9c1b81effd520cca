/*
 * Treats two exceptions as equal when they have the same runtime type and message. Two nulls
 * compare equal. The hash combines the same two values, which keeps Distinct consistent with
 * Equals.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.Projects.ScVeloConnectSource.ViewModels
{
    public class ExceptionComparer : IEqualityComparer<Exception>
    {
        public bool Equals(Exception x, Exception y)
        {
            if (x?.GetType() != y?.GetType())
            {
                return false;
            }

            return x?.Message == y?.Message;
        }

        public int GetHashCode(Exception obj)
            => (obj?.GetType()
                    .GetHashCode() ?? 0)
             + (obj?.Message.GetHashCode() ?? 0);
    }
}
