/*
 * Special-price header for one article: an Aktiv flag, an optional Start, Ende and MindestAnzahl,
 * IstDatum and IstAnzahl flags, and its ISonderpreis entries.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell
{
    public interface IArtikelSonderpreis : IEntity, ICreateableEntity
    {
        int ArtikelSonderpreisId { get; set; }
        bool Aktiv { get; set; }
        DateTime? Start { get; set; }
        int? MindestAnzahl { get; set; }
        DateTime? Ende { get; set; }
        int ArtikelId { get; set; }
        IArtikel Artikel { get; }
        IEnumerable<ISonderpreis> Sonderpreise { get; }
        bool IstDatum { get; set; }
        bool IstAnzahl { get; set; }
    }
}
