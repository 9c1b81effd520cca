using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{

    // tArtikelHistory
	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ArtikelHistory : EfBaseEntity
    {
        public int ArtikelHistoryId { get; set; } // tArtikelHistoryID (Primary key)
        public int? WarenLagerPlatzId { get; set; } // tWarenLagerPlatzID
        public int ArtikelId { get; set; } // tArtikelID
        public decimal Anzahl { get; set; } // Anzahl
        public System.DateTime Gebucht { get; set; } // Gebucht
        public int BenutzerId { get; set; } // BenutzerID
        public int? WarenEingangId { get; set; } // WarenEingangID
        public int? BestellPosId { get; set; } // BestellPosID
        public int? GutschriftPosId { get; set; } // GutschriftPosID
        public decimal EkNetto { get; set; } // EKNetto
        public string Kommentar { get; set; } // Kommentar
        public int? PlattformId { get; set; } // PlattformID
        public decimal LagerBestandGesamt { get; set; } // LagerBestandGesamt
        public decimal Verfuegbar { get; set; } // Verfuegbar
        public decimal Reserviert { get; set; } // Reserviert
        public int? BuchungsartId { get; set; } // BuchungsartID
        public decimal LagerBestand { get; set; } // LagerBestand
        public int? LieferscheinPosId { get; set; } // LieferscheinPosID
        public int? LieferantenBestellungPosId { get; set; } // LieferantenBestellungPosID
        public string LieferscheinNr { get; set; } // LieferscheinNr (length: 20)
        public string ChargenNr { get; set; } // ChargenNr (length: 255)
        public System.DateTime? Mhd { get; set; } // MHD
        public byte[] Rowversion { get; set; } // Rowversion
        public int? LhmId { get; set; } // LhmID
        public decimal? LagerBestandInLager { get; set; } // LagerBestandInLager
        public string SubsetNumber { get; set; } // SubsetNumber (length: 50)
        public string Dimensionen { get; set; } // Dimensionen (length: 20)
        public virtual ICollection<WMS_WarenLagerEingangHistorieSerialnumber> WMS_WarenLagerEingangHistorieSerialnumbers { get; set; } // Reverse navigation

        public ArtikelHistory()
        {
            WMS_WarenLagerEingangHistorieSerialnumbers = new HashSet<WMS_WarenLagerEingangHistorieSerialnumber>();
        }
    }
}
