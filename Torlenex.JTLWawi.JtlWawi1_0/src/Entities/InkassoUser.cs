/*
 * Entity for a login row with Username, Passwort, an optional FirmaId and a row version. Its key
 * carries JtlPkGenerated with tInkassoUser.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class InkassoUser : EfBaseEntity
    {
        [JtlPkGenerated("tInkassoUser")]
        public int InkassoUserId { get; set; }

        public string Username { get; set; }

        public string Passwort { get; set; }

        public System.Nullable<int> FirmaId { get; set; }

        /// <summary>
        /// Aktiv is a string here, not a byte as in Inetkunde.
        /// </summary>
        public string Aktiv { get; set; }

        public byte[] Rowversion { get; set; }

        public InkassoUser()
        {
        }
    }
}
