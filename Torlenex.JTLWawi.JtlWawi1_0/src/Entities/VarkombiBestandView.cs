using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Diese View Rechnet die Bestände für eine Varkombi anhand der ArtikelIds des Sets aus der Eigenschaft Artikel:ArtikelIdsVarkombiEinzelkomponenten aus.
    /// Es muss immer die kleinste gemeinsame Untermenge ermittelt und zurückgegeben werden.
    /// </summary>
    public class VarkombiBestandView : EfBaseEntity
    {
        
        /// <summary>
        /// ArtikelId is the only key column, so the view is expected to return at most one row per
        /// variant combination.
        /// </summary>
        public int ArtikelId { get; set; } 
               
        /// <summary>
        /// The quantity columns are nullable; a null means the view produced no value, which is not
        /// the same as a stock of zero.
        /// </summary>
        public Nullable<decimal> Lagerbestand { get; set; } 
               
        public Nullable<decimal> Verfuegbar { get; set; } 
               
        public Nullable<decimal> InAuftraegen { get; set; } 
               
        public Nullable<decimal> VerfuegbarGesperrt { get; set; } 
               
        public Nullable<decimal> Zulauf { get; set; } 
               
        public Nullable<decimal> AufEinkaufsliste { get; set; } 
               
        /// <summary>
        /// Lieferdatum may be null when the view finds no delivery date.
        /// </summary>
        public Nullable<System.DateTime> Lieferdatum { get; set; } 
               
        public Nullable<decimal> LagerbestandEigen { get; set; } 
               
        public Nullable<decimal> AuslieferungGesperrt { get; set; }
    }
}
