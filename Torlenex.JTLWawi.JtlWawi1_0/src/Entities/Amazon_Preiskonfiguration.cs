/*
 * Price settings on EfBaseEntity per user, platform and optional customer group: a Preisglaettung
 * switch and four byte settings named after price bands, with navigations to the customer group
 * and platform.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_Preiskonfiguration : EfBaseEntity
    {
        public int PreiskonfigurationId { get; set; }
        public int UserId { get; set; }
        public int PlattformId { get; set; }
        /// <summary>
        /// KundengruppeId is nullable, so a configuration can exist without a customer group.
        /// </summary>
        public int? KundengruppeId { get; set; }
        public bool Preisglaettung { get; set; }
        public byte GlaettungBisZehn { get; set; }
        public byte GlaettungZwischenZehnUndHundert { get; set; }
        public byte GlaettungZwischenHundertUndTausend { get; set; }
        public byte GlaettungGroesserTausend { get; set; }
        public virtual EfCustomerGroup EfCustomerGroup { get; set; }
        public virtual EfPlatform EfPlatform { get; set; }

        /// <summary>
        /// The constructor turns the switch off and zeros all four band settings.
        /// </summary>
        public Amazon_Preiskonfiguration()
        {
            Preisglaettung = false;
            GlaettungBisZehn = 0;
            GlaettungZwischenZehnUndHundert = 0;
            GlaettungZwischenHundertUndTausend = 0;
            GlaettungGroesserTausend = 0;
        }
    }
}
