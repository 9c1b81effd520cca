/*
 * Records one replacement article for a return: the return id, the article id, a decimal quantity,
 * the price columns VkPreis, VkNetto, Rabatt and MwSt, and a note. Returns holds these rows in its
 * ReturnsChangeProducts set. The explicit interface members Retoure and Artikel forward to mapped
 * navigations and cast on assignment.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell;


    using JtlWawi1_0.Ef;
    
    public class ReturnsProductChange : EfBaseEntity, IReturnsProductChange
    {

        #region Primitive Properties
    
        public int RmRetoureAustauschArtikelId
        {
            get;
            set;
        }
    
        public int RmRetoureId
        {
            get;
            set;
        }
    
        public int ArtikelId
        {
            get;
            set;
        }
    
        public decimal Anzahl
        {
            get;
            set;
        }
    
        /// <summary>
        /// No code here derives VkNetto from VkPreis, Rabatt or MwSt; each value is stored as
        /// given.
        /// </summary>
        public decimal VkPreis
        {
            get;
            set;
        }
    
        public decimal VkNetto
        {
            get;
            set;
        }
    
        public string Hinweis
        {
            get;
            set;
        }
    
        public decimal Rabatt
        {
            get;
            set;
        }
    
        public decimal MwSt
        {
            get;
            set;
        }
    
        public byte[] Rowversion
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        [NotMapped]
        IReturns IReturnsProductChange.Retoure
        {
            get { return Retoure; }
            set { Retoure = (Returns) value; }
        }
        public virtual Returns Retoure
        {
            get;
            set;
        }
    
        [NotMapped]
        IArtikel IReturnsProductChange.Artikel
        {
            get { return Artikel; }
            // The setter casts to Product, so an IArtikel of another type throws
            // InvalidCastException, while null clears the navigation.
            set { Artikel = (Product) value; }
        }
        public virtual Product Artikel
        {
            get;
            set;
        }

        #endregion

    #region Initialize Collections

        public ReturnsProductChange()
        {
        }
    
    #endregion

    }
}
