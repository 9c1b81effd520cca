/*
 * Plain class that receives one row of the vKundenGruppeShopVerfuegbar view through Entity
 * Framework. Kunde_KundenGruppeShopVerfuegbarViewConfiguration sets its column names, types and
 * composite key. Each nullable property here matches a column that the mapping marks optional.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity;
  using AutoMapper;
  using Catel.Data;
  using Catel.MVVM;
  using Catel.Runtime.Serialization;
  using Catel.Runtime.Serialization.Json;

  
  public partial class Kunde_KundenGruppeShopVerfuegbarView
  {
    public Kunde_KundenGruppeShopVerfuegbarView()
    {
    }

    public int KundenGruppeId { get; set; } // kKundenGruppe (Primary key)

    public string Name { get; set; } // cName (length: 255)

    public byte? Standard { get; set; } // nStandard

    public byte? ShopLogin { get; set; } // nShopLogin

    public byte? NettoPreise { get; set; } // nNettoPreise

    public decimal Rabatt { get; set; } // fRabatt

    public int? KundenDrucktextId { get; set; } // kKundenDrucktext

    /// <summary>
    /// Besides the three columns marked as primary key in these comments, the mapping also puts
    /// Rabatt and this eight-byte value into the composite key.
    /// </summary>
    public byte[] Rowversion { get; set; } // bRowversion (length: 8)

    public bool RabattVeraendert { get; set; } // nRabattVeraendert (Primary key)

    public int WebShopId { get; set; } // kWebShop (Primary key)

    public string WebShop { get; set; } // cWebShop (length: 255)
  }
}
