/*
 * Describes one returned line of a return: the return (RmRetoureId), the reason (RmGrundId), the
 * current status history entry, an optional condition, the delivery-slip line, the article, a
 * decimal quantity and a credit flag. Unlike Returns and ReturnsLabel, its navigation members are
 * plain auto-properties marked NotMapped. EF therefore does not load them; they start null and
 * hold only what other code assigns.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell.ProductManagement;
    using Torlenex.JTLWawi.Modell;


    using JtlWawi1_0.Ef;
    
    public class ReturnsPosition : EfBaseEntity, IReturnsPosition
    {

        #region Primitive Properties
    
        public int RmRetourePosId
        {
            get;
            set;
        }
    
        public int RmRetoureId
        {
            get;
            set;
        }
    
        public int RmGrundId
        {
            get;
            set;
        }
    
        /// <summary>
        /// The referenced ReturnsStatusHistory row carries RmRetourePosId back to this position, so
        /// the two ids point at each other.
        /// </summary>
        public int RmStatusVerlaufId
        {
            get;
            set;
        }
    
        public int? ZustandId
        {
            get;
            set;
        }
    
        public int LieferscheinPosId
        {
            get;
            set;
        }
    
        public int? BenutzerId
        {
            get;
            set;
        }
    
        public string ZustandKommentar
        {
            get;
            set;
        }
    
        public string GrundKommentar
        {
            get;
            set;
        }
    
        /// <summary>
        /// Decimal rather than int, so fractional quantities can be stored.
        /// </summary>
        public decimal Anzahl
        {
            get;
            set;
        }
    
        public int ArtikelId
        {
            get;
            set;
        }
    
        public bool Gutschreiben
        {
            get;
            set;
        }
    
        public string FfnReturnPosId
        {
            get;
            set;
        }
    
        public byte[] Rowversion
        {
            get;
            set;
        }
    
        /// <summary>
        /// The article number and name are kept as columns on the position itself, in addition to
        /// ArtikelId.
        /// </summary>
        public string ArtNr
        {
            get;
            set;
        }
    
        public string Name
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        [NotMapped]
        public IReturns Returns { get; set; }

        [NotMapped]
        public IReturnsReason Reason { get; set; }

        [NotMapped]
        public IReturnsStatusHistory StatusHistory { get; set; }

        [NotMapped]
        public IState State { get; set; }

        [NotMapped]
        public ILieferscheinPos DeliverySlipPosition { get; set; }

        [NotMapped]
        public IArtikel Article { get; set; }

        #endregion

    #region Initialize Collections

        public ReturnsPosition()
        {
        }
    
    #endregion

    }
}
