/*
 * Holds the text of one Attribut for one EfLanguage and exposes it through the IAttributLanguage
 * model interface. The interface members are thin wrappers over the entity's own properties: they
 * cast navigation objects to the entity types and convert the pipe-delimited WertList string to
 * and from a string array.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using ModelAttribut = Torlenex.JTLWawi.Modell.AttributeUsage.IAttribut;
    using Model = Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell;
    
    // AttributSprache
    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.AttributLanguage in the schema.
    /// </summary>
    public partial class AttributLanguage : EfBaseEntity, global::Torlenex.JTLWawi.Modell.AttributeUsage.IAttributLanguage, global::Torlenex.JTLWawi.Modell.IEntity, ISupportFeatures<global::Torlenex.JTLWawi.Modell.IEntity>
    {
        public int AttributId { get; set; } // AttributId (Primary key)
        public int SprachId { get; set; } // SprachId (Primary key)
        public string Name { get; set; } // Name
        public string WertList { get; set; } // WertList
        public byte[] Rowversion { get; set; } // Rowversion
        public AttributLanguage()
        {
        }
        #region global::Torlenex.JTLWawi.Modell.AttributeUsage.IAttributLanguage

        /// <summary>
        /// Excluded from mapping so that only the entity-typed navigation is mapped. The setter
        /// accepts null but throws InvalidCastException for any IAttribut that is not an Attribut.
        /// </summary>
        [NotMapped]
        ModelAttribut global::Torlenex.JTLWawi.Modell.AttributeUsage.IAttributLanguage.Attribut
            {
                get => Attribut;
                set => Attribut = (Attribut) value;
            }
        [NotMapped]
        Model.ISpracheUsed global::Torlenex.JTLWawi.Modell.AttributeUsage.IAttributLanguage.Sprache
            {
                get => Sprache;
                set => Sprache = (EfLanguage)value;
            }
        [NotMapped]
        string[] Model.AttributeUsage.IAttributLanguage.Values
            {
                // A null WertList reads as an empty array, and empty segments are dropped, so
                // "a||b|" yields ["a","b"].
                get => (WertList ?? string.Empty).Split(new[]{"|"}, StringSplitOptions.RemoveEmptyEntries);
                // Joins without escaping, so an element containing "|" reads back as several
                // values, and a null array throws ArgumentNullException.
                set => WertList=string.Join("|", value);
            }

        public virtual Attribut Attribut { get; set; }

        public virtual EfLanguage Sprache { get; set; }
        #endregion
    }

}
// </auto-generated>
