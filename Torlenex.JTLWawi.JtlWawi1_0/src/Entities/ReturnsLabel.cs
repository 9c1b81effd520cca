/*
 * Holds one return label linked to a return by RmRetoureId: the label as bytes, an ident code, a
 * hash, an optional shipping method or a free-text shipping name, and the creating user. The
 * IReturnsLabel members are explicit implementations marked NotMapped. Each forwards to a public
 * virtual navigation of a concrete type (Return, ShipmentMethod, User), so the interface and the
 * entity always see the same object.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell;


    using JtlWawi1_0.Ef;
    
    public class ReturnsLabel : EfBaseEntity, IReturnsLabel
    {

        #region Primitive Properties
    
        public int RmRetourenEtikettId
        {
            get;
            set;
        }
    
        public int RmRetoureId
        {
            get;
            set;
        }
    
        public string IdentCode
        {
            get;
            set;
        }
    
        /// <summary>
        /// Raw label content is kept as bytes, and Hash is a separate string column beside it;
        /// nothing in this class computes or checks the hash against the bytes.
        /// </summary>
        public byte[] Label
        {
            get;
            set;
        }
    
        public string Hash
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable, unlike Erstellt on Returns, so a label can exist with no creation time.
        /// </summary>
        public DateTime? Erstellt
        {
            get;
            set;
        }
    
        public int? VersandArtId
        {
            get;
            set;
        }
    
        public int? BenutzerId
        {
            get;
            set;
        }
    
        public string VersandArtManuell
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
	   IReturns IReturnsLabel.Return
        {
            get { return Return; }
            // The setter casts to Returns. A null passes through and clears the navigation, but
            // any other IReturns implementation throws InvalidCastException.
            set { Return = (Returns) value; }
        }
        public virtual Returns Return
        {
            get;
            set;
        }
    
        [NotMapped]
        IShipmentType IReturnsLabel.ShipmentMethod
        {
            get { return ShipmentMethod; }
            set { ShipmentMethod = (ShipmentMethod) value; }
        }
        public virtual ShipmentMethod ShipmentMethod
        {
            get;
            set;
        }
    
        [NotMapped]
        IBenutzer IReturnsLabel.User
        {
            get { return User; }
            set { User = (User) value; }
        }
        public virtual User User
        {
            get;
            set;
        }

        #endregion

    #region Initialize Collections

        public ReturnsLabel()
        {
        }
    
    #endregion

    }
}
