/*
 * Holds the name and description of one return reason in one language, identified by RmGrundId
 * together with SpracheId; the class declares no separate id column. Reason and Language are
 * NotMapped plain properties that EF does not populate, so they stay null unless assigned.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell;


    using JtlWawi1_0.Ef;
    
    public class ReturnsReasonLanguage : EfBaseEntity, IReturnsReasonLanguage
    {

        #region Primitive Properties
    
        public int RmGrundId
        {
            get;
            set;
        }
    
        public int SpracheId
        {
            get;
            set;
        }
    
        public string Name
        {
            get;
            set;
        }
    
        public string Beschreibung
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
        public ISpracheUsed Language { get; set; }

        #endregion

    #region Initialize Collections

        public ReturnsReasonLanguage()
        {
        }
    
    #endregion

    }
}
