/*
 * Declares a colour entry whose Rotwert, Gruenwert, Blauwert and Alphawert are nullable bytes,
 * each 0 to 255 when set. Its Angebot, Auftrag, Rechnung, Rechnungskorrektur and Aktiv flags are
 * nullable bools, so each can be true, false or unset.
 */
namespace Torlenex.JTLWawi.Modell.OrderManagement
{
    using System;
    
    public interface IIssuerColor : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int VorgangsfarbeId { get; set; }

        string Bedeutung { get; set; }

        Nullable<byte> Rotwert { get; set; }

        Nullable<byte> Gruenwert { get; set; }

        Nullable<byte> Blauwert { get; set; }

        Nullable<byte> Alphawert { get; set; }

        Nullable<bool> Angebot { get; set; }

        Nullable<bool> Auftrag { get; set; }

        Nullable<bool> Rechnung { get; set; }

        Nullable<bool> Rechnungskorrektur { get; set; }

        Nullable<bool> Aktiv { get; set; }
    }
}
