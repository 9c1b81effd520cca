/*
 * Declares one more share of the partial FakeJtlWawiDbContext, which implements IJtlWawiDbContext
 * and IDisposable. Here it adds only Entity Framework DbSet properties, one for each entity or
 * view type, with no logic of its own. Each property is a plain auto-property with a public getter
 * and setter, so callers can put any DbSet in place. Whatever part of the class fills these sets
 * also decides what every read through them returns.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    

    public partial class FakeJtlWawiDbContext:IJtlWawiDbContext, IDisposable
    {
    		/// <summary>
    		/// Assigning a property swaps the whole set reference, so code that fetched the earlier
    		/// DbSet keeps working against that old object, not the new one.
    		/// </summary>
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowProperty> WorkflowProperties { get; set; } // WorkflowProperty
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowQueue> WorkflowQueues { get; set; } // WorkflowQueue
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Worklog> Worklogs { get; set; } // Worklog
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.XmlBestellImport> XmlBestellImports { get; set; } // xmlBestellImport
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.XmlGutschriftImport> XmlGutschriftImports { get; set; } // xmlGutschriftImport
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.XmlImportvorlage> XmlImportvorlages { get; set; } // xmlImportvorlage
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.XSell> XSells { get; set; } // xSell
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.XSellGruppe> XSellGruppes { get; set; } // xSellGruppe
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.XSellGruppeArtikel> XSellGruppeArtikels { get; set; } // xSellGruppeArtikel
    		/// <summary>
    		/// The types ending in View are typed as DbSet like every other property here, so
    		/// nothing in this declaration blocks Add or Remove calls on them.
    		/// </summary>
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerPostenEbayView> Zahlungsabgleich_OffenerPostenEbayViews { get; set; } // zahlungsabgleich_OffenerPostenEbayView
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerPostenView> Zahlungsabgleich_OffenerPostenViews { get; set; } // zahlungsabgleich_OffenerPostenView
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerPostenZahlungView> Zahlungsabgleich_OffenerPostenZahlungViews { get; set; } // zahlungsabgleich_OffenerPostenZahlungView
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerUmsatzView> Zahlungsabgleich_OffenerUmsatzViews { get; set; } // zahlungsabgleich_OffenerUmsatzView
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZahlungsabgleichAmaPayReportRequest> ZahlungsabgleichAmaPayReportRequests { get; set; } // zahlungsabgleichAmaPayReportRequest
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZahlungsabgleichFilter> ZahlungsabgleichFilters { get; set; } // zahlungsabgleichFilter
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZahlungsabgleichLogeintrag> ZahlungsabgleichLogeintrags { get; set; } // zahlungsabgleichLogeintrag
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZahlungsabgleichLogsitzung> ZahlungsabgleichLogsitzungs { get; set; } // zahlungsabgleichLogsitzung
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZahlungsausgangLogeintrag> ZahlungsausgangLogeintrags { get; set; } // zahlungsausgangLogeintrag
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZaVorlage> ZaVorlages { get; set; } // zaVorlage
    		/// <summary>
    		/// Property names add a plain "s" to the type name, giving names such as
    		/// ZustandsartikelViews and ZaVorlages, and callers must use them exactly as spelled.
    		/// </summary>
    		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZustandsartikelView> ZustandsartikelViews { get; set; } // zustandsartikelView
    }
}
