using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_RetoureView : EfBaseEntity
    {
        public int RmRetoureId { get; set; } // kRMRetoure (Primary key)
        public int RmStatusId { get; set; } // kRMStatus (Primary key)
        public string RetoureNr { get; set; } // cRetoureNr (Primary key) (length: 255)
        public string Ansprechpartner { get; set; } // cAnsprechpartner (length: 255)
        public System.DateTime Erstellt { get; set; } // dErstellt (Primary key)
        public string KommentarExtern { get; set; } // cKommentarExtern
        public string FfnReturnId { get; set; } // cFfnReturnId (length: 255)
        public string ExternalNumber { get; set; } // cExternalNumber (length: 255)
        public string Firma { get; set; } // cFirma (length: 128)
        public string Anrede { get; set; } // cAnrede (length: 30)
        public string Titel { get; set; } // cTitel (length: 64)
        public string Vorname { get; set; } // cVorname (length: 255)
        public string Name { get; set; } // cName (length: 255)
        public string Strasse { get; set; } // cStrasse (length: 255)
        public string Plz { get; set; } // cPLZ (length: 24)
        public string Ort { get; set; } // cOrt (length: 255)
        public string Land { get; set; } // cLand (length: 255)
        public string Tel { get; set; } // cTel (length: 30)
        public string Zusatz { get; set; } // cZusatz (length: 60)
        public string AdressZusatz { get; set; } // cAdressZusatz (length: 255)
        public string PostId { get; set; } // cPostID (length: 255)
        public string Mobil { get; set; } // cMobil (length: 30)
        public string Mail { get; set; } // cMail (length: 255)
        public string Fax { get; set; } // cFax (length: 30)
        public string Bundesland { get; set; } // cBundesland (length: 255)
        public string Iso { get; set; } // cISO (length: 5)
        public byte Herkunft { get; set; } // nHerkunft (Primary key)
        public string KommentarIntern { get; set; } // cKommentarIntern
        public byte StatusTyp { get; set; } // nStatusTyp (Primary key)
        public string FfnWarehouseId { get; set; } // cFfnWarehouseId (length: 50)
        public byte Fulfillment { get; set; } // nFulfillment (Primary key)
        public string LieferantId { get; set; } // cLieferantID (length: 64)
    }
}
