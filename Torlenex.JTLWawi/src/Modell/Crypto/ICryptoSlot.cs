/*
 * Describes a per-user slot entry that holds an encrypted slot key as raw bytes, plus int ids for
 * the slot, the user and BenutzerZugewiesenDurch.
 */
namespace Torlenex.JTLWawi.Modell.Crypto
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    /// <version>1.3.0.0</version>
    [SuppliedVersion("1.3.0.0", null)]
    public interface ICryptoSlot : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int CryptoSlotId { get; set; }
        int SlotId { get; set; }
        int BenutzerId { get; set; }
        byte[] CryptedSlotkey { get; set; }
        int BenutzerZugewiesenDurch { get; set; }
    }
}
