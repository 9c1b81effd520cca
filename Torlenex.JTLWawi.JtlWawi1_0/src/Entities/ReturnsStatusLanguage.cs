/*
 * Holds the display name of one return status in one language, identified by RmStatusId together
 * with SpracheId. Status is get-only and never set in this class, so it is always null. Language
 * is a settable NotMapped property that EF does not load.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell;
    using JtlWawi1_0.Ef;

    public class ReturnsStatusLanguage : EfBaseEntity, IReturnsStatusLanguage
    {
        #region Primitive Properties
    
        public int RmStatusId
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
    
        public byte[] Rowversion
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public IReturnsStatus Status { get;  }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public ISpracheUsed Language { get; set; }

        #endregion

    #region Initialize Collections

        public ReturnsStatusLanguage()
        {
            // Calls an empty hook, so the constructor sets no values.
            InitializePartial();
        }

        private void InitializePartial()
        {
        }

    #endregion
    }
}
