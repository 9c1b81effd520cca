/*
 * Links a return reason (RmGrundId) to a trading group (WarengruppeId) under its own
 * RmGrundWarengruppeId. Reason and TradingGroup are NotMapped auto-properties, so they start null
 * and carry only what other code assigns to them.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell;


    using JtlWawi1_0.Ef;
    
    public class ReturnsReasonTradingGroup : EfBaseEntity, IReturnsReasonTradingGroup
    {

        #region Primitive Properties
    
        public int RmGrundWarengruppeId
        {
            get;
            set;
        }
    
        public int RmGrundId
        {
            get;
            set;
        }
    
        public int WarengruppeId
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
        public IWarengruppe TradingGroup { get; set; }

        #endregion

    #region Initialize Collections

        public ReturnsReasonTradingGroup()
        {
        }
    
    #endregion

    }
}
