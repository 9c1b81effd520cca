/*
 * Links a return reason (RmGrundId) to a category (KategorieId) under its own RmGrundKategorieId,
 * with an IstMarkiert flag. Reason and Category are NotMapped auto-properties, so EF does not load
 * them; they start null and carry only what other code assigns.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell;


    using JtlWawi1_0.Ef;
    
    public class ReturnsReasonCategory : EfBaseEntity, IReturnsReasonCategory
    {

        #region Primitive Properties
    
        public int RmGrundKategorieId
        {
            get;
            set;
        }
    
        public int RmGrundId
        {
            get;
            set;
        }
    
        public int KategorieId
        {
            get;
            set;
        }
    
        public bool IstMarkiert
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
        public IReturnsReason Reason { get; set; }

        [NotMapped]
        public IKategorie Category { get; set; }

        #endregion

    #region Initialize Collections

        public ReturnsReasonCategory()
        {
        }
    
    #endregion

    }
}
