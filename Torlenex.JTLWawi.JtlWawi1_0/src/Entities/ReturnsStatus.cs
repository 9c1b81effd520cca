/*
 * Stores one return status with a position, an active flag, a type, a visibility mode and an
 * optional parent status id, which lets statuses form a hierarchy. Parent is not an EF navigation.
 * Each read queries the ReturnsStatus set of the context returned by
 * GetDbContext<JtlWawiDbContext>(). Languages and Authorizations are get-only and never assigned
 * in this class, so they are null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Collections.Generic;    
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
	using Torlenex.JTLWawi.Modell;


    using JtlWawi1_0.Ef;
	
    public class ReturnsStatus : EfBaseEntity, IReturnsStatus
    {
        #region Primitive Properties
    
        public int RmStatusId
        {
            get;
            set;
        }
    
        [JtlFkSwitchNullableToZero]
        public int? RmStatusParentId
        {
            get;
            set;
        }
    
        public int Pos
        {
            get;
            set;
        }
    
        public bool Aktiv
        {
            get;
            set;
        }
    
        public NStatusType StatusTyp
        {
            get;
            set;
        }
    
        public NVisibleMode VisibleMode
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
        public IReturnsStatus Parent
        {
            // Every read runs a query. A null parent id looks up RmStatusId 0, which gives null
            // when no such row exists. SingleOrDefault throws if more than one row matches.
            get => this.GetDbContext<JtlWawiDbContext>().ReturnsStatus.SingleOrDefault(x => x.RmStatusId == (RmStatusParentId ?? 0));
            // Assigning null stores 0, not null, so afterwards the getter again looks up
            // RmStatusId 0.
            set => RmStatusParentId = value?.RmStatusId ?? 0;
        }

    	[NotMapped]
    	public IEnumerable<IReturnsStatusLanguage> Languages { get; }
    	[NotMapped]
    	public IEnumerable<IReturnsStatusAuthorization> Authorizations { get; }

        #endregion

    #region Initialize Collections

        public ReturnsStatus()
        {
            this.VisibleMode = (NVisibleMode) (0);

            // InitializePartial is empty, so the constructor only sets VisibleMode to 0.
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    
    #endregion

    }
}
