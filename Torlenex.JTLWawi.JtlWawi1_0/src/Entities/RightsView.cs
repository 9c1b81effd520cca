/*
 * Links one right (RechtId) to a user group (RechtBenutzerGruppeId) with an active flag, under its
 * own RechteId. The IRechte members are read-only explicit views of the Recht and Group
 * navigations, so code using only the interface cannot change them.
 */
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using JtlWawi1_0.Ef;
	using System.ComponentModel.DataAnnotations.Schema;

    public class RightsView : EfBaseEntity, IRechte, ICreateableEntity
    {
        #region Primitive Properties
    
        public int RechteId
        {
            get;
            set;
        }
    
        public int RechtId
        {
            get;
            set;
        }
    
        public int RechtBenutzerGruppeId
        {
            get;
            set;
        }
    
        public bool IsActive
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        [NotMapped]
        IRecht IRechte.Recht => Recht;
        public virtual RightView Recht {  get; set; }

        [NotMapped]
        IRechtBenutzerGruppe IRechte.Group => Group;
        /// <summary>
        /// RightUserGroup holds these rows in its Rechte set.
        /// </summary>
        public virtual RightUserGroup Group { get; set; }

        #endregion

    #region Initialize Collections

        public RightsView()
        {
        }

        #endregion

    }
}
