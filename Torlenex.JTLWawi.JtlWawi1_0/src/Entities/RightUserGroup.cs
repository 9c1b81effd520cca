/*
 * Represents a user group with a name, a description and an admin flag, together with its sets of
 * users and rights. The public collections are created lazily on first read and cached in private
 * fields. The interface views wrap those same collections in CastCollection instances, which are
 * cached as well, so repeated reads return one object each.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.Modell;
    using JtlWawi1_0.Ef;
	using System.ComponentModel.DataAnnotations.Schema;

    public class RightUserGroup : EfBaseEntity, IRechtBenutzerGruppe, ICreateableEntity
    {
        #region Primitive Properties
    
        public int UserGroupId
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
    
        public bool IsAdmin
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        private ICollection<RightsView> _rechte;
        private ICollection<User> _users;
        private ICollection<IRechte> _wrapperRechte;
        private ICollection<IBenutzer> _wrapperUsers;

        /// <summary>
        /// The first read builds the wrapper around Users, which creates the HashSet if needed.
        /// Later reads reuse that wrapper, so it and the public property share one underlying set.
        /// </summary>
        [NotMapped]
		IEnumerable<IBenutzer> IRechtBenutzerGruppe.Users => _wrapperUsers ?? (_wrapperUsers = new CastCollection<IBenutzer, User>(Users));
		/// <summary>
		/// The property has no setter, so the HashSet created on first read stays the group's only
		/// set.
		/// </summary>
		public virtual ICollection<User> Users => _users ?? (_users = new HashSet<User>());

		[NotMapped]
		IEnumerable<IRechte> IRechtBenutzerGruppe.Rechte => _wrapperRechte ?? (_wrapperRechte = new CastCollection<IRechte, RightsView>(Rechte));
		public virtual ICollection<RightsView> Rechte => _rechte ?? (_rechte = new HashSet<RightsView>());

		#endregion

        #region Initialize Collections

        public RightUserGroup()
        {
        }

        #endregion
    }
}
