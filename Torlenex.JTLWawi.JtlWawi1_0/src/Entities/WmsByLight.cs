/*
 * Holds one WmsByLight entry for a user and a warehouse. It has a string Id of up to 50
 * characters, a timestamp, a NWmsByLightType Typ, an Aktiv flag, a workplace name and an optional
 * picklist id with a pick quantity.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WmsByLight : EfBaseEntity, Torlenex.JTLWawi.Modell.Warehouse.IWmsByLight
    {
        public int WmsByLightId { get; set; } // kWMSByLight (Primary key)
        public string Id { get; set; } // cId (length: 50)
        public int BenutzerId { get; set; } // kBenutzer
        public int WarenlagerId { get; set; } // kWarenlager
        public System.DateTime Zeitstempel { get; set; } // dZeitstempel
        public Torlenex.JTLWawi.Modell.Warehouse.NWmsByLightType Typ { get; set; } // nTyp
        public bool Aktiv { get; set; } // nAktiv
        public string ArbeitsPlatz { get; set; } // cArbeitsPlatz (length: 200)
        /// <summary>
        /// PicklisteId and PickAnzahl are both nullable, so an entry may exist without any pick.
        /// </summary>
        public int? PicklisteId { get; set; } // kPickliste
        public decimal? PickAnzahl { get; set; } // fPickAnzahl
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
        public virtual Warehouse WarenLager { get; set; }
    }
}
