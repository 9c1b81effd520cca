/*
 * Links one SerialNumberId to a WarenLagerEingangHistorie row, an ArtikelHistory row, both or
 * neither, each through a nullable id with a matching virtual navigation. SerialNumberId and
 * Timestamp are required, so an unset Timestamp reads DateTime.MinValue. The three navigations
 * stay null until they are loaded.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_WarenLagerEingangHistorieSerialnumber : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int WarenLagerEingangHistorieSerialnumberId { get; set; } // WarenLagerEingangHistorieSerialnumberId (Primary key!)
        public int? WarenLagerEingangHistorieId { get; set; } // WarenLagerEingangHistorieId
        public int SerialNumberId { get; set; } // SerialNumberId
        public byte[] Rowversion { get; set; } // Rowversion
        public int? ArtikelHistoryId { get; set; } // ArtikelHistoryId
        public DateTime Timestamp { get; set; } // Timestamp
        public virtual ArtikelHistory ArtikelHistory { get; set; } // WMS_WarenLagerEingangHistorieSerialnumber_ArtikelHistory
        public virtual WarenLagerEingangHistorie WarenLagerEingangHistorie { get; set; } // WMS_WarenLagerEingangHistorieSerialnumber_WarenLagerEingangHistorie
        public virtual WMS_SerialNumber WMS_SerialNumber { get; set; } // WMS_WarenLagerEingangHistorieSerialnumber_WMS_SerialNumber
    }
}
