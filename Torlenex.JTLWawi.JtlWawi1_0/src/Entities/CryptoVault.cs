/*
 * Entity row holding a data byte array with its IV for a SlotId. It has only mapped properties and
 * an empty constructor.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class CryptoVault : EfBaseEntity
    {
        public int CryptoVaultId { get; set; } // CryptoVaultId
        public int SlotId { get; set; } // SlotId
        public byte[] Daten { get; set; } // Daten
        public byte[] Iv { get; set; } // IV
        public byte[] Rowversion { get; set; } // Rowversion
        public CryptoVault()
        {
        }
    }
}
