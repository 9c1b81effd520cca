/*
 * Entity with ArtikelId, WarenlagerId and a nullable Bestand, so a row can lack a stock figure. It
 * has no row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class InventurView : EfBaseEntity
    {
        public int ArtikelId { get; set; }

        public System.Nullable<decimal> Bestand { get; set; }

        public int WarenlagerId { get; set; }

        public InventurView()
        {
        }
    }
}
