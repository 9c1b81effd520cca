/*
 * Immutable bill-of-material line that pairs a product identifier with a quantity and an optional
 * action mode. Equality and hashing look only at the identifier, so two entries for the same
 * product with different quantities or modes count as equal.
 */
using System;
using JetBrains.Annotations;
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.Core.Store.Model
{
    public struct BillOfMaterialEntry : IEquatable<BillOfMaterialEntry>, IBillOfMaterial
    {
        public BillOfMaterialEntry([NotNull] IProductIdentifier identifier, decimal quantity, ItemActionMode? mode = null)
        {
            Identifier = identifier;
            Quantity = quantity;
            Mode = mode;
        }

        public IProductIdentifier Identifier { get; }
        public ItemActionMode? Mode { get; private set; }
        public decimal Quantity { get; }

        /// <summary>
        /// This is reachable only through IBillOfMaterial, and on this struct that call runs on a
        /// boxed copy, so only that interface reference sees the cleared mode.
        /// </summary>
        void IBillOfMaterial.ClearMode()
        {
            Mode = null;
        }

        public bool Equals(BillOfMaterialEntry other)
        {
            return Identifier.Equals(other.Identifier);
        }

        public override bool Equals([CanBeNull] object obj)
        {
            if (!(obj is BillOfMaterialEntry))
            {
                return false;
            }

            return Equals((BillOfMaterialEntry)obj);
        }

        public override int GetHashCode()
        {
            return Identifier.GetHashCode();
        }
    }
}
