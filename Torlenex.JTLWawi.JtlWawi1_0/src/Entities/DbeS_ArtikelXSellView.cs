/*
 * Holds one cross-selling row linking an article to another article under an XSellId.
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
    
    public class DbeS_ArtikelXSellView : EfBaseEntity
    {
    
        public int XSellId { get; set; }
        public int XSellArtikelId { get; set; }
        /// <summary>
        /// XSellGruppeId is the only nullable field, so a link can exist without a group.
        /// </summary>
        public Nullable<int> XSellGruppeId { get; set; }
        public int ArtikelId { get; set; }

        public DbeS_ArtikelXSellView() {
        }
    }
}
