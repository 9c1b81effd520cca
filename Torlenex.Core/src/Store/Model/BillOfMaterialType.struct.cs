/*
 * Named bill-of-material type identified by a Guid. Equality and hash codes use only the Guid, so
 * the name is ignored and two types with the same Guid but different names are equal.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;

namespace Torlenex.Core.Store.Model
{
    public struct BillOfMaterialType : IEquatable<BillOfMaterialType>
    {
        private readonly Guid _identifier;

        public BillOfMaterialType(Guid identifier, [NotNull] string name)
        {
            _identifier = identifier;
            Name = name;
        }

        public static readonly BillOfMaterialType Default = new BillOfMaterialType(Guid.Parse("DD1AF660-5FF0-4AE2-A16A-DCE4562EB425"), "Standard");

        public static readonly BillOfMaterialType Virtual = new BillOfMaterialType(Guid.Parse("6D7FB07C-73BF-46A6-8434-4C0B45A3153F"), "Virtuell");

        /// <summary>
        /// A default-constructed value, so its Name is null; it equals any other instance created
        /// without arguments.
        /// </summary>
        public static readonly BillOfMaterialType Unkown = new BillOfMaterialType();

        public string Name { get; }

        public bool Equals(BillOfMaterialType other)
        {
            return _identifier.Equals(other._identifier);
        }

        public override int GetHashCode()
        {
            return _identifier.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            // Boxed values of other types, strings included, return false here instead of being
            // compared by name.
            return obj is BillOfMaterialType && Equals((BillOfMaterialType)obj);
        }
    }
}
