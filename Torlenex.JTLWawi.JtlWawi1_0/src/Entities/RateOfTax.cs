/*
 * Models a tax rate: the decimal Satz with an optional priority, links to a tax zone and tax
 * class, three tax-key links, and a set of RateOfTaxKey rows. Each ISteuersatz member is
 * implemented explicitly as a read-only forward to a typed navigation. Interface callers can
 * therefore read these links but not reassign them. SpecialTaxData is built lazily: the typed set
 * is created on first read, and the interface view wraps it once and is then cached.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using System.Linq.Expressions;
using AutoMapper;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class RateOfTax : EfBaseEntity, ISteuerSatz100000
  {
        public int SteuersatzId { get; set; }
        public int? SteuerzoneId { get; set; }
        public int? SteuerklasseId { get; set; }
        public decimal Satz { get; set; }
        public byte? Priorität { get; set; }
        public int? SteuerschluesselId { get; set; }
        public int? SteuerschluesselIglId { get; set; }
        public int? SteuerschluesselUstIglId { get; set; }
        public byte[] Rowversion { get; set; }
        /// <summary>
        /// Unlike the other three key ids, StSchlReverseId has no navigation in this class.
        /// </summary>
        public int? StSchlReverseId { get; set; }

        public RateOfTax()
        {
        }

        [NotMapped]
        ISteuerzone ISteuersatz.Steuerzone => Steuerzone;

        public virtual TaxZone Steuerzone
        {
            get;
            set;
        }

        [NotMapped]
        ISteuerklasse ISteuersatz.Steuerklasse => Steuerklasse;

        public virtual TaxClass Steuerklasse
        {
            get;
            set;
        }

        [NotMapped]
        ISteuerSchluessel ISteuersatz.SteuerSchluessel => SteuerSchluessel;

        public virtual TaxKey SteuerSchluessel
        {
            get;
            set;
        }

        /// <summary>
        /// All three key navigations share the type TaxKey; each interface member returns its own
        /// navigation, never one of the others.
        /// </summary>
        [NotMapped]
        ISteuerSchluessel ISteuersatz.SteuerSchluesselIgl => SteuerSchluesselIgl;

        public virtual TaxKey SteuerSchluesselIgl
        {
            get;
            set;
        }

        [NotMapped]
        ISteuerSchluessel ISteuersatz.SteuerSchluesselUstIgl => SteuerSchluesselUstIgl;

        public virtual TaxKey SteuerSchluesselUstIgl
        {
            get;
            set;
        }

        /// <summary>
        /// Backing field for SpecialTaxData; the property has no setter, so code changes the
        /// contents of this set rather than replacing it.
        /// </summary>
        private ICollection<RateOfTaxKey> _specialTaxData;
        private ICollection<IRateOfTaxKey> _wrapperSpecialTaxData;

        [NotMapped]
        IEnumerable<IRateOfTaxKey> ISteuerSatz100000.SpecialTaxData
        {
            get
            {
                    if (this._wrapperSpecialTaxData == null)
                    {
                        this._wrapperSpecialTaxData = new CastCollection<IRateOfTaxKey, RateOfTaxKey>(this.SpecialTaxData);
                    }
                    return this._wrapperSpecialTaxData;
            }
        }
        public virtual ICollection<RateOfTaxKey> SpecialTaxData
        {
            get
            {
                    if (this._specialTaxData == null)
                    {
                        // An empty HashSet stands in when no rows are attached, so SpecialTaxData
                        // never returns null.
                        this._specialTaxData = new HashSet<RateOfTaxKey>();
                    }
                    return _specialTaxData;
            }
        }
    }
}
