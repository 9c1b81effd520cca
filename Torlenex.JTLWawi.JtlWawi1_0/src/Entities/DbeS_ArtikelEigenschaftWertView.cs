/*
 * Holds one row describing a property value for one SpracheId: its ids, name, article number,
 * surcharges, weight difference, stock, pack unit, barcode, sort position and status texts.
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
    
    public class DbeS_ArtikelEigenschaftWertView : EfBaseEntity
    {
    
        public int EigenschaftWertId { get; set; }
        public int EigenschaftId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// AufpreisNetto and Aufpreis are separate decimals; nothing in the class derives one from
        /// the other, so each must be set on its own.
        /// </summary>
        public decimal AufpreisNetto { get; set; }
        public decimal GewichtDiff { get; set; }
        public string ArtNr { get; set; }
        public Nullable<int> Sort { get; set; }
        public decimal Lagerbestand { get; set; }
        public decimal Packeinheit { get; set; }
        public decimal Aufpreis { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// Aktiv and Inet are kept as raw strings rather than bools, and no parsing happens here.
        /// </summary>
        public string Aktiv { get; set; }
        public string Inet { get; set; }
        public int SpracheId { get; set; }

        public DbeS_ArtikelEigenschaftWertView() {
        }
    }
}
