/*
 * Declares, as abstract members, the attribute operations each database version supplies. These
 * are queryable sets of attributes, their language rows, field types and Wawi attribute rows, plus
 * writes for attributes, localized names and values, shop assignments and global attributes. Both
 * AddOrUpdate methods return an int.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell.AttributeUsage;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract partial class EfBaseAttributeService<TContext, TService>
    {
        public abstract int AddOrUpdateAttribute(IAttribut attribut);

        public abstract int AddOrUpdateAttributeLanguage(IAttributLanguage attribut);

        public abstract IQueryable<IAttributLanguage> AttributLanguages { get; }

        public abstract IQueryable<IAttribut> Attributs { get; }

        public abstract IQueryable<IFeldTyp> FieldTyps { get; }

        /// <summary>
        /// The art filter defaults to NAttributeArt.Any when not given.
        /// </summary>
        public abstract IQueryable<IAttribut> GetAttributes(string name, NAttributeArt art = NAttributeArt.Any);

        public abstract IAttribut GetGlobalAttribute(string name);

        public abstract string GetGlobalAttributesValue(IAttribut attribut, int languageId);

        /// <summary>
        /// Here and in the setters below, the params arrays let callers pass any number of entries,
        /// including none.
        /// </summary>
        public abstract void SetAttributeLocalized(IAttribut attribut, params LocalizedName[] localizedNames);

        public abstract void SetAttributeLocalizedValue(IAttribut attribut, params LocalizedValues[] localizedValueList);

        public abstract void SetAttributeShops(IAttribut attribut, params int[] shopIds);

        public abstract void SetGlobalAttribute(IAttribut attribut, string name);

        public abstract void SetGlobalAttributesValues(IAttribut attribut, params LocalizedName[] localizableValues);

        public abstract IQueryable<IWawiAttributLanguage> WawiAttributLanguages { get; }

        public abstract IQueryable<IWawiAttribut> WawiAttributs { get; }
    }
}
