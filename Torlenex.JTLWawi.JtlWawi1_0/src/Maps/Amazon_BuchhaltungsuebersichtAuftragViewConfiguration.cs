// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    // View: vBuchhaltungsuebersichtAuftrag
    public class Amazon_BuchhaltungsuebersichtAuftragViewConfiguration : EntityTypeConfiguration<Amazon_BuchhaltungsuebersichtAuftragView>
    {
        public Amazon_BuchhaltungsuebersichtAuftragViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_BuchhaltungsuebersichtAuftragViewConfiguration(string schema)
        {
            ToTable(schema + ".vBuchhaltungsuebersichtAuftrag");

            // As with the position view, this view lacks a primary key, so six required columns
            // form the key, and columns configured as optional stay out of it. Rows equal in
            // kAuftrag, cAuftragsNr, nType, dErstellt, fWertNetto and fWertBrutto collapse into
            // one tracked instance. A second row that differs only in cExterneAuftragsnummer would
            // therefore repeat the first row's values.
            HasKey(x => new {
                x.AuftragId,
                x.AuftragsNr,
                x.Type,
                x.Erstellt,
                x.WertNetto,
                x.WertBrutto
            });

            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.AuftragsNr).HasColumnName(@"cAuftragsNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsOptional().HasColumnType("int");
            Property(x => x.ExterneAuftragsnummer).HasColumnName(@"cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // cOriginalOrderId is capped at 19 characters, and cAuftragsNr and
            // cExterneAuftragsnummer at 50. When EF validation is enabled, it rejects longer
            // strings before writing.
            Property(x => x.OriginalOrderId).HasColumnName(@"cOriginalOrderId").IsOptional().HasColumnType("nvarchar").HasMaxLength(19);
            // Both amounts are required here, unlike the optional value columns in the position
            // view, and that is what lets them serve as key parts.
            Property(x => x.WertNetto).HasColumnName(@"fWertNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.WertBrutto).HasColumnName(@"fWertBrutto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
        }
    }
}
// ReSharper restore RedundantNameQualifier
