/*
 * Records, for one return status and one user group, whether that group may set the status and
 * whether it may leave it. Status is get-only and never assigned in this class, so it is always
 * null here. RightUserGroup is a settable NotMapped property that EF does not fill.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell;
    using JtlWawi1_0.Ef;

    public class ReturnsStatusAuthorization : EfBaseEntity, IReturnsStatusAuthorization
    {
        #region Primitive Properties
    
        public int RmStatusId
        {
            get;
            set;
        }
    
        public int RechtBenutzerGruppeId
        {
            get;
            set;
        }
    
        public bool StatusSetzen
        {
            get;
            set;
        }
    
        public bool StatusVerlassen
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
        public IReturnsStatus Status {  get; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public IRechtBenutzerGruppe RightUserGroup { get; set; }

        #endregion

    #region Initialize Collections

        public ReturnsStatusAuthorization()
        {
            // Calls an empty hook, so construction initialises nothing.
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    
    #endregion

    }
}
