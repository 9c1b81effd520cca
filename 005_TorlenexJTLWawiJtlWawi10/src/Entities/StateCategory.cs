/*
 * Ties a state to a category by integer ids with an IstMarkiert flag. It exposes the two EF
 * navigations through IStateCategory by casting between the interface and concrete types.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.ProductManagement;

    // tZustandKategorie
    public partial class StateCategory : EfBaseEntity, IStateCategory
    {

        /// <summary>
        /// ZustandKategorieId is the key according to the trailing comment; ZustandId and
        /// KategorieId are the ids behind the State and Category navigations.
        /// </summary>
        public int ZustandKategorieId { get; set; } // kZustandKategorie (Primary key)
        public int ZustandId { get; set; } // kZustand
        public int KategorieId { get; set; } // kKategorie

        public bool IstMarkiert { get; set; } // nIstMarkiert
        public byte[] Rowversion { get; set; } // rowversion

        public StateCategory()
        {
            InitializePartial();
        }
        partial void InitializePartial();

        #region Navigation Properties

        public virtual State State { get; set; } // tZustandKategorie_tZustand
        public virtual Category Category { get; set; } // tZustandKategorie_tKategorie


        #endregion

        #region IStateCategory Members

        /// <summary>
        /// NotMapped keeps EF from mapping this interface view as a second navigation.
        /// </summary>
        [NotMapped]
        IState IStateCategory.State
        {
            get { return State; }
            // The setter casts to State, so any other IState implementation throws
            // InvalidCastException, while null passes through.
            set { State = (State)value; }
        }

        [NotMapped]
        IKategorie IStateCategory.Category
        {
            get { return Category; }
            // Only a Category or null can be assigned here; any other IKategorie implementation
            // fails the cast.
            set { Category = (Category)value; }
        }

        #endregion
    }

}
