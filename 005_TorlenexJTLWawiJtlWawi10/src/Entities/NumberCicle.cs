/*
 * Entity Framework row class for a running number record with name, current number, prefix,
 * suffix, target table and column. It links to a company through the Company navigation.
 * INumberCicle.Company is mapped onto that navigation, and a display name is kept in a private
 * field.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Mocks;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.NumberCircle;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class NumberCicle : EfBaseEntity, INumberCicle
    {
        public int LaufendeNummerId { get; set; }
        public string Name { get; set; }
        public int? Nummer { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
        public int? FirmaId { get; set; }
        public string Table { get; set; }
        public string Column { get; set; }
        public byte[] Rowversion { get; set; }
    
        /// <summary>
        /// NotMapped keeps the interface-typed property out of the model. The setter casts to
        /// EfCompany, so passing an IFirma of another type throws InvalidCastException.
        /// </summary>
        [NotMapped]
        IFirma INumberCicle.Company { get => Company; set => Company = (EfCompany)value; }
        public virtual EfCompany Company { get; set; }
    
        /// <summary>
        /// Backing field for Anzeigename; the accessors only read and write it.
        /// </summary>
        private string _anzeigename;
        public string Anzeigename { 
            get {
                return this._anzeigename;
            } 
            set {
                this._anzeigename = value;
            } 
        }
    }
}
