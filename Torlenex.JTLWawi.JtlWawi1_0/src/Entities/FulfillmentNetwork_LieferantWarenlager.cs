/*
 * Entity row pairing a LieferantId with a WarenlagerId under its own key, plus a Rowversion byte
 * array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_LieferantWarenlager : EfBaseEntity
{

	
    public int LieferantWarenlagerId { get; set; } // Lieferant_Warenlager
    public int LieferantId { get; set; } // kLieferant
    public int WarenlagerId { get; set; } // kWarenLager
    public byte[] Rowversion { get; set; } // rowversion
    
    }

}
