/*
 * Entity for one right in a tree of rights. Each right can point to a parent through Vater and
 * RechtVaterId, and holds its child rights and the groups it belongs to. It also implements IRecht
 * by exposing those same members through the interface, where the interface collections are built
 * once on first access from the entity collections with CastCollection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RightView : EfBaseEntity, IRecht
    {
        private ICollection<RightView> _children;
        private ICollection<RightsView> _groups;
        private ICollection<IRecht> _wrapperChildren;
        private ICollection<IRechte> _wrapperGroups;
        public int RechtId { get; set; }
        public string AnzeigeName { get; set; }
        public string Beschreibung { get; set; }
        /// <summary>
        /// NotMapped keeps EF from treating the explicit interface members as columns or relations.
        /// </summary>
        [NotMapped]
        IRecht IRecht.Vater { get => Vater; set => Vater = (RightView)value; }
        public virtual RightView Vater { get; set; }
        public int? RechtVaterId { get; set; }
        public bool IstLabel { get; set; }
        [NotMapped]
        IEnumerable<IRecht> IRecht.Children => _wrapperChildren ?? (_wrapperChildren = new CastCollection<IRecht, RightView>(Children));
        public virtual ICollection<RightView> Children => _children ?? (_children = new HashSet<RightView>());
        [NotMapped]
        IEnumerable<IRechte> IRecht.Groups => _wrapperGroups ?? (_wrapperGroups = new CastCollection<IRechte, RightsView>(Groups));
        public virtual ICollection<RightsView> Groups => _groups ?? (_groups = new HashSet<RightsView>());
        public int? Sort { get; set; }
    }
}
