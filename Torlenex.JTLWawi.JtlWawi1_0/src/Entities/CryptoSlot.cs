/*
 * Entity row that links a SlotId and a BenutzerId to an encrypted key byte array. It has only
 * mapped properties, including a Rowversion array, and no behaviour.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class CryptoSlot : EfBaseEntity
    {
        public int CryptoSlotId { get; set; } // CryptoSlotId
        public int SlotId { get; set; } // SlotId
        public int BenutzerId { get; set; } // BenutzerId
        public byte[] CryptedSlotkey { get; set; } // CryptedSlotkey
        public int BenutzerZugewiesenDurchId { get; set; } // BenutzerZugewiesenDurchId
        public byte[] Rowversion { get; set; } // Rowversion
        public CryptoSlot()
        {
        }
    }
}
