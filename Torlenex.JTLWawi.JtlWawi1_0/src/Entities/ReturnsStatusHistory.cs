/*
 * Logs one status change of a return position: the position (RmRetourePosId), the status that was
 * set, a comment, the user and the creation time. ReturnsPosition refers back to one such entry
 * through RmStatusVerlaufId. Position, Status and User are NotMapped settable properties, so EF
 * leaves them null and they hold only what callers assign.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell;
    using JtlWawi1_0.Ef;

    public class ReturnsStatusHistory : EfBaseEntity, IReturnsStatusHistory
    {
        #region Primitive Properties
    
        public int RmStatusVerlaufId
        {
            get;
            set;
        }
    
        public int RmRetourePosId
        {
            get;
            set;
        }
    
        public int RmStatusId
        {
            get;
            set;
        }
    
        public string Kommentar
        {
            get;
            set;
        }
    
        public int BenutzerId
        {
            get;
            set;
        }
    
        /// <summary>
        /// A non-nullable DateTime, so a new instance holds DateTime.MinValue until a value is set.
        /// </summary>
        public System.DateTime Erstellt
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

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public IReturnsPosition Position { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public IReturnsStatus Status { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public IBenutzer User { get; set; }

        #endregion

    #region Initialize Collections

        public ReturnsStatusHistory()
        {
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    
    #endregion

    }
}
