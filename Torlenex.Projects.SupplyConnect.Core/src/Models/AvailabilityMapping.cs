/*
 * Describes an availability state that products can be mapped to, identified by a Guid and
 * carrying a display name, description, default stock quantity and sort value. Four built-in
 * states are created once as static fields, with texts looked up through the language service in
 * Catel's default dependency resolver. Sources build their own states through the public
 * constructor, which marks them as not default. Two mappings are equal when their TypeId matches,
 * whatever their other values.
 */
using Catel.IoC;
using Catel.Services;
using System;

namespace Torlenex.Projects.SupplyConnect.Models
{
    public struct AvailabilityMapping
    {
        /// <summary>
        /// These fields are built when the type is first used, so the ILanguageService must already
        /// be registered by then. A name key with no text gives null, which makes the constructor
        /// throw and fails the whole type initialization.
        /// </summary>
        public static readonly AvailabilityMapping Available = new AvailabilityMapping(Guid.Parse("7F51553B-87A7-49F4-B984-BA1FA7561D80"), GetString("AvailableName"), GetString("AvailableDescription"), 50M, 0, true);
        public static readonly AvailabilityMapping OutOfStock = new AvailabilityMapping(Guid.Parse("0DBF2CD9-02FE-48FB-BD1A-F3BB101559B5"), GetString("OutOfStockName"), GetString("OutOfStockDescription"), decimal.Zero, 500, true);
        public static readonly AvailabilityMapping ExpectedDelivery = new AvailabilityMapping(Guid.Parse("2608733E-35BE-429A-8B9D-BBD22F5958CE"), GetString("ExpectedDeliveryName"), GetString("ExpectedDeliveyDescription"), decimal.Zero, 100, true);
        public static readonly AvailabilityMapping PreOrder = new AvailabilityMapping(Guid.Parse("0DBE3AB9-19E8-47C0-BC10-5C02F041129F"), GetString("PreOrderName"), GetString("PreOrderDescription"), decimal.Zero, 100, true);

        /// <summary>
        /// A state that a source defines itself (not one of the defaults); a missing sort counts as 0.
        /// </summary>
        public AvailabilityMapping(Guid typeId, string name, string description, decimal defaultStock, int? sort)
            : this(typeId, name, description, defaultStock, sort.GetValueOrDefault(), false)
        {
        }

        private AvailabilityMapping(Guid typeId, string name, string description, decimal defaultStock, int sort, bool isDefault)
        {
            // Only the name is required; a null description is stored as it is.
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }
            this.TypeId = typeId;
            this.Name = name;
            this.Description = description;
            this.IsDefault = isDefault;
            this.DefaultStock = defaultStock;
            this.Sort = sort;
        }

        public string Name { get; }
        public Guid TypeId { get; }
        public string Description { get; }

        public decimal DefaultStock { get; }

        public int Sort { get; }

        public bool IsDefault { get; }

        /// <summary>
        /// Equality and hashing look only at TypeId, so a source's own state with the same Guid as
        /// a built-in one counts as the same mapping.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is AvailabilityMapping))
                return false;
            return this.TypeId.Equals(((AvailabilityMapping)obj).TypeId);
        }

        public override int GetHashCode() => this.TypeId.GetHashCode();
        /// <summary>
        /// Returns null instead of an empty string when the language service has no text for the
        /// key.
        /// </summary>
        private static string GetString(string name)
        {
            string text = DependencyResolverManager.Default.DefaultDependencyResolver.Resolve<ILanguageService>().GetString(name);
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }
            return null;
        }
    }
}
