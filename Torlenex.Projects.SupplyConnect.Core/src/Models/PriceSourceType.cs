/*
 * Identifies where a price comes from. It is either one of the two built-in sources, whose texts
 * come from the enum's display converter, or a custom special price that is told apart by its own
 * Guid. Two values are equal only when both PriceSource and SpecialPriceId match. A value can also
 * be compared with a PriceCalculationModel to pick the source that a calculation setting asks for,
 * and CreateViewModel wraps it for selection in a combo box.
 */
using Catel;
using Catel.IoC;
using Catel.MVVM.Converters;
using Catel.Services;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Models
{
    public struct PriceSourceType : IEquatable<PriceSourceType>, IEquatable<PriceCalculationModel>
    {
        /// <summary>
        /// Built-in sources keep Guid.Empty as SpecialPriceId, which lets them match models that
        /// have no special price.
        /// </summary>
        public static readonly PriceSourceType SuggestedRetailPriceGross = new PriceSourceType(PriceSource.SuggestedRetailPriceGross);
        public static readonly PriceSourceType PurchasePriceNet = new PriceSourceType(PriceSource.PurchasePriceNet);


        public PriceSource PriceSource { get; }
        public Guid SpecialPriceId { get; }

        public string Name { get; }
        public string Description { get; }

        private PriceSourceType(Guid priceId, string name, string description, PriceSource source)
        {
            // Catel's guard throws for Guid.Empty, so every custom source carries a real id.
            Argument.IsNotEmpty(() => priceId);
            if (name == null)
                throw new ArgumentNullException(nameof(name));

            this.SpecialPriceId = priceId;
            this.PriceSource = source;
            this.Name = name;
            this.Description = description;
        }

        private PriceSourceType(PriceSource source)
        {
            this.SpecialPriceId = Guid.Empty;
            this.PriceSource = source;
            // The display converter supplies the name, and with the "tooltip" parameter the
            // description; a missing text becomes an empty string, so neither is null.
            var converter = new EnumDisplayConverter();
            this.Name = converter.Convert(source, null, null, CultureInfo.InvariantCulture)?.ToString() ?? "";
            this.Description = converter.Convert(source, null, "tooltip", CultureInfo.InvariantCulture)?.ToString() ?? "";
        }

        public bool Equals(PriceSourceType other)
        {
            if (this.SpecialPriceId.Equals(other.SpecialPriceId))
                return this.PriceSource.Equals(other.PriceSource);
            return false;
        }

        /// <summary>
        /// Custom sources all use PriceSource.SpecialPrice; only the Guid tells them apart.
        /// </summary>
        public static PriceSourceType CreateSource(Guid priceId, string name, string description = null)
        {
            return new PriceSourceType(priceId, name, description, PriceSource.SpecialPrice);
        }

        public ComboBoxViewModel<PriceSourceType> CreateViewModel()
        {
            return new ComboBoxViewModel<PriceSourceType>(this.Name, this, this.Description);
        }


        public bool Equals(PriceCalculationModel other)
        {
            if (other == null)
                return false;
            // A model with no SpecialPriceSource is treated as having Guid.Empty. For example, a
            // model set to PurchasePriceNet with no special price equals PurchasePriceNet.
            return this.PriceSource == other.PriceSource && this.SpecialPriceId == (other.SpecialPriceSource ?? Guid.Empty);
        }

        [ExcludeFromCodeCoverage]
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            return this.Equals((PriceSourceType)obj);
        }

        /// <summary>
        /// Combines both fields that Equals compares, so equal values get equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return this.SpecialPriceId.GetHashCode() * this.PriceSource.GetHashCode();
        }

#pragma warning disable 169
        private static string GetString(string name)
        {
            string text = DependencyResolverManager.Default.DefaultDependencyResolver.Resolve<ILanguageService>().GetString(name);
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }
            return null;
        }
#pragma warning restore 169
    }
}
