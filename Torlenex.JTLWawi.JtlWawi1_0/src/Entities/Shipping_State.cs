namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_State
    public class Shipping_State : Ef.EfBaseEntity
    {
        /// <summary>
        /// One tracking state of a package. A package owns many states through Shipping_States.
        /// </summary>
        public int StateId { get; set; } // kState (Primary key)
        public int PackageId { get; set; } // kPackage
        public int? StateServerId { get; set; } // kStateServer
        public byte StateType { get; set; } // nStateType
        /// <summary>
        /// Nullable, so a state may carry no date. Sorting states by date must handle null.
        /// </summary>
        public System.DateTime? Date { get; set; } // dDate
        public string Text { get; set; } // cText (length: 100)
        /// <summary>
        /// Raw provider state text, limited to 20 characters.
        /// </summary>
        public string ProviderState { get; set; } // cProviderState (length: 20)
        public string Location { get; set; } // cLocation (length: 100)
        public string Country { get; set; } // cCountry (length: 100)

        public virtual Shipping_Package Shipping_Package { get; set; } // FK_tState_tPackage_kPackage
    }
}
