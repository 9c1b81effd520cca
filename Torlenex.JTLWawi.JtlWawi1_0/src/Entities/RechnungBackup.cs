/*
 * Holds an invoice backup row as plain columns only, with no navigations and no interfaces beyond
 * its base class. BenutzerKBenutzer, BestellungKBestellung and KundeKKunde are required ints. The
 * dates, FirmaId, Zahlungsziel and InkassoStatus are nullable, and the text fields start as null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using System.Linq.Expressions;
using AutoMapper;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class RechnungBackup : EfBaseEntity
  {
        public int RechnungId { get; set; }
        public int BenutzerKBenutzer { get; set; }
        public int BestellungKBestellung { get; set; }
        public int KundeKKunde { get; set; }
        public string RechnungsNr { get; set; } = null;
        public string Bezahlt { get; set; } = null;
        public DateTime? Erstellt { get; set; }
        public byte? Zahlungsziel { get; set; }
        public string Status { get; set; } = null;
        public string Erloeskonto { get; set; } = null;
        public int? FirmaId { get; set; }
        public byte? InkassoStatus { get; set; }
        public DateTime? Emailversandt { get; set; }
        public DateTime? Druckdatum { get; set; }
        public byte Mahnstopp { get; set; }
        public byte[] Rowversion { get; set; }

        public RechnungBackup()
        {
            // Mahnstopp is a byte, not a bool; the constructor starts it at 0, the same as the
            // byte default.
            Mahnstopp = 0;
        }
    }
}
