using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Features;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Modell;
using System.Data.Entity;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class MeasureUnit : EfBaseEntity, IMassEinheit, IMultiLanguage<IMassEinheitSprache>
    {
        private ICollection<IMassEinheit> _wrapperChildMassEinheiten;
        private ICollection<MeasureUnit> _childMassEinheiten;
        private ICollection<IMassEinheitSprache> _wrapperSprachen;
        private ICollection<MeasureUnitLanguage> _sprachen;

        public int MassEinheitId { get; set; }
        public string Code { get; set; }
        public string DisplayCode { get; set; }
        public int? BezugsMassEinheitId { get; set; }
        public decimal BezugsMassEinheitFaktor { get; set; }
        public byte[] Rowversion { get; set; }

        public MeasureUnit()
        {
            Artikel_ArtikelDimensions = new HashSet<Artikel_ArtikelDimension>();
            Verkauf_AuftragPositionTeilmengenKonfigurations = new HashSet<Verkauf_AuftragPositionTeilmengenKonfiguration>();
            pps_BillOfMaterialComponentsSubsets = new HashSet<pps_BillOfMaterialComponentsSubset>();
            Rechnung_RechnungPositionTeilmengenKonfigurations = new HashSet<Rechnung_RechnungPositionTeilmengenKonfiguration>();
        }

        [NotMapped]
        IEnumerable<IMassEinheitSprache> IMultiLanguage<IMassEinheitSprache>.Sprachen
        {
            get
            {
                return _wrapperSprachen ?? (_wrapperSprachen = new CastCollection<IMassEinheitSprache, MeasureUnitLanguage>(this.Sprachen));
            }
        }

        public virtual ICollection<MeasureUnitLanguage> Sprachen
        {
            get
            {
                return _sprachen ?? (_sprachen = new HashSet<MeasureUnitLanguage>());
            }
        }

        [NotMapped]
        IMassEinheit IMassEinheit.BezugsMassEinheit
        {
            get
            {
                return BezugsMassEinheit;
            }
        }

        public virtual MeasureUnit BezugsMassEinheit { get; set; }

        [NotMapped]
        IEnumerable<IMassEinheit> IMassEinheit.ChildMassEinheiten
        {
            get
            {
                return _wrapperChildMassEinheiten ?? (_wrapperChildMassEinheiten = new CastCollection<IMassEinheit, MeasureUnit>(this.ChildMassEinheiten));
            }
        }

        public virtual ICollection<MeasureUnit> ChildMassEinheiten
        {
            get
            {
                return _childMassEinheiten ?? (_childMassEinheiten = new HashSet<MeasureUnit>());
            }
        }

        IMassEinheitSprache IMultiLanguage<IMassEinheitSprache>.GetDefaultLanguage()
        {
            return this.Sprachen.FirstOrDefault((x) => x.Sprache.Standard);
        }

        public virtual ICollection<Artikel_ArtikelDimension> Artikel_ArtikelDimensions { get; set; }
        public virtual ICollection<Verkauf_AuftragPositionTeilmengenKonfiguration> Verkauf_AuftragPositionTeilmengenKonfigurations { get; set; }
        public virtual ICollection<pps_BillOfMaterialComponentsSubset> pps_BillOfMaterialComponentsSubsets { get; set; }
        public virtual ICollection<Rechnung_RechnungPositionTeilmengenKonfiguration> Rechnung_RechnungPositionTeilmengenKonfigurations { get; set; }
    }
}
