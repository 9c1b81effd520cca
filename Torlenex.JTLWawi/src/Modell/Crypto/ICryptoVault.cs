/*
 * Describes an encrypted data record stored as raw Daten bytes with a separate Iv byte array,
 * grouped under an int SlotId that ICryptoSlot also has.
 */
namespace Torlenex.JTLWawi.Modell.Crypto
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <version>1.3.0.0</version>
    [SuppliedVersion("1.3.0.0", null)]
    public interface ICryptoVault : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int CryptoVault { get; set; }
        int SlotId { get; set; }
        byte[] Daten { get; set; }
        byte[] Iv { get; set; }
    }
}
