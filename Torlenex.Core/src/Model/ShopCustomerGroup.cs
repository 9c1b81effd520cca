/*
 * ShopCustomerGroup pairs a platform name with a customer group name. Its Obsolete attribute is
 * set as an error, so any code that still uses it fails to compile.
 */
using System;
using System.ComponentModel;
using JetBrains.Annotations;

namespace Torlenex.Core.Model
{
    [Obsolete("Price über den PriceContainer setzen. Will be removed in version 4.5.0.", true), EditorBrowsable(EditorBrowsableState.Advanced)]
    public struct ShopCustomerGroup
    {
        public ShopCustomerGroup([NotNull] string plattform, [NotNull] string customerGroupName)
        {
            Plattform = plattform;
            CustomerGroupName = customerGroupName;
        }

        [NotNull]
        public string Plattform { get; }

        [NotNull]
        public string CustomerGroupName { get; }

        [UsedImplicitly]
        public override int GetHashCode()
        {
            // unchecked lets the multiplications overflow and wrap instead of throwing.
            unchecked
            {
                // The null checks cover default(ShopCustomerGroup), whose two strings are null
                // despite NotNull. Such a value hashes to 0.
                int hash = (Plattform == null ? 0 : Plattform.GetHashCode() * 215);

                hash = hash ^ (CustomerGroupName == null ? 0 : CustomerGroupName.GetHashCode() * 146);

                return hash;
            }
        }
    }
}
