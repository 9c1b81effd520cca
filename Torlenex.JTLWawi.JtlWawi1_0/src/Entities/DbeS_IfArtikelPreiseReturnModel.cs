/*
 * Holds one price row result: article, shop, customer group and optional customer ids, a starting
 * quantity, a percentage, a net price, a price id and a net standard price. Unlike every other
 * class in this set it does not derive from EfBaseEntity and declares no constructor, so it gets
 * only the implicit parameterless one.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;

    public class DbeS_IfArtikelPreiseReturnModel
    {

        public int kArtikel { get; set; }
        public int kShop { get; set; }
        public int kKundenGruppe { get; set; }
        public Nullable<int> kInetKunde { get; set; }
        public int nAnzahlAb { get; set; }
        public decimal fProzent { get; set; }
        public decimal fNettoPreis { get; set; }
        public int kPreis { get; set; }
        /// <summary>
        /// fStandardNettoPreis sits next to fNettoPreis and fProzent; nothing here derives one from
        /// the others.
        /// </summary>
        public decimal fStandardNettoPreis { get; set; }
    }
}
