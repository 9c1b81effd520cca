/*
 * Maps two entity types onto the database with Entity Framework 6 fluent configuration: one read
 * model over the vDisposition view and one table of lot preparation components. Each class has a
 * parameterless constructor that passes "pps" to a constructor taking the schema, so the schema
 * can change while the table names stay fixed. All mapping happens inside the constructors. An
 * instance only takes effect once it is added to the model builder's configurations, before the
 * model is built.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    /// <summary>
    /// Configures the disposition entity over a view, which has no primary key of its own, so the
    /// key below is built from columns.
    /// </summary>
    public class pps_DispositionViewConfiguration : EntityTypeConfiguration<pps_DispositionView>
    {
        public pps_DispositionViewConfiguration()
            :this("pps")
        {
        }

        public pps_DispositionViewConfiguration(string schema)
        {
            // With the default constructor this gives "pps.vDisposition", which Entity Framework
            // splits at the dot into schema and object name.
            ToTable(schema + ".vDisposition");
            // Entity Framework uses all eighteen of these columns together as the identity of a
            // row. Every one of them is mapped IsRequired further down, and none of the optional
            // columns take part. In a tracking query, two view rows that are equal in all eighteen
            // values are treated as one entity. Making any of these properties optional or
            // dropping it also requires editing this key.
            HasKey(x => new { x.ArtikelId, x.DispositionId, x.Created, x.ReferenceType, x.Quantity, x.ActualQuantity, x.PlannedQuantity, x.Produzierbar, x.QuantityInProductionOrders, x.ActualQuantityWithProductionOrder, x.PlannedQuantityWithProductionOrder, x.ActualQuantityInProductionOrders, x.Status, x.Artikelnummer, x.Sortiernummer, x.Erstelldatum, x.Bearbeitungsdatum, x.SpracheId });
        
            // Each property is tied to the view's own column name here, so renaming a property
            // needs no database change, but a renamed column needs its string updated.
            Property(x => x.ArtikelId).IsRequired().HasColumnType("int").HasColumnName(@"kArtikel");
            Property(x => x.DispositionId).IsRequired().HasColumnType("int").HasColumnName(@"kDisposition");
            Property(x => x.Comment).IsOptional().HasColumnType("nvarchar").HasColumnName(@"cComment");
            Property(x => x.BenutzerNameDispo).IsOptional().HasColumnType("nvarchar").HasMaxLength(255).HasColumnName(@"BenutzerNameDispo");
            Property(x => x.Created).IsRequired().HasColumnType("datetimeoffset").HasColumnName(@"dCreated");
            Property(x => x.IntendedCompletionDate).IsOptional().HasColumnType("datetimeoffset").HasColumnName(@"dIntendedCompletionDate");
            Property(x => x.ReferenceType).IsRequired().HasColumnType("tinyint").HasColumnName(@"nReferenceType");
            // Precision (25, 13) allows 25 digits, 13 of them after the decimal point, which
            // leaves 12 integer digits, e.g. up to 999999999999.9999999999999.
            Property(x => x.Quantity).IsRequired().HasColumnType("decimal").HasPrecision(25, 13).HasColumnName(@"fQuantity");
            Property(x => x.ActualQuantity).IsRequired().HasColumnType("decimal").HasPrecision(25, 13).HasColumnName(@"fActualQuantity");
            Property(x => x.PlannedQuantity).IsRequired().HasColumnType("decimal").HasPrecision(25, 13).HasColumnName(@"fPlannedQuantity");
            Property(x => x.Produzierbar).IsRequired().HasColumnType("decimal").HasPrecision(25, 13).HasColumnName(@"Produzierbar");
            // From here on the production-order figures use (38, 13), which leaves 25 integer
            // digits. InProduktion is the only one of them that may be null.
            Property(x => x.InProduktion).IsOptional().HasColumnType("decimal").HasPrecision(38, 13).HasColumnName(@"InProduktion");
            Property(x => x.QuantityInProductionOrders).IsRequired().HasColumnType("decimal").HasPrecision(38, 13).HasColumnName(@"fQuantityInProductionOrders");
            Property(x => x.ActualQuantityWithProductionOrder).IsRequired().HasColumnType("decimal").HasPrecision(38, 13).HasColumnName(@"fActualQuantityWithProductionOrder");
            Property(x => x.PlannedQuantityWithProductionOrder).IsRequired().HasColumnType("decimal").HasPrecision(38, 13).HasColumnName(@"fPlannedQuantityWithProductionOrder");
            Property(x => x.ActualQuantityInProductionOrders).IsRequired().HasColumnType("decimal").HasPrecision(38, 13).HasColumnName(@"fActualQuantityInProductionOrders");
            Property(x => x.Status).IsRequired().HasColumnType("tinyint").HasColumnName(@"nStatus");
            Property(x => x.ReferenceFieldIssue).IsOptional().HasColumnType("nvarchar").HasMaxLength(255).HasColumnName(@"ReferenceFieldIssue");
            Property(x => x.ReferenceFieldIssuePosition).IsOptional().HasColumnType("nvarchar").HasMaxLength(5).HasColumnName(@"ReferenceFieldIssuePosition");
            Property(x => x.ReferenceFieldId).IsOptional().HasColumnType("int").HasColumnName(@"kReferenceField");
            Property(x => x.IssueDate).IsOptional().HasColumnType("datetimeoffset").HasColumnName(@"dIssueDate");
            Property(x => x.Artikelnummer).IsRequired().HasColumnType("nvarchar").HasMaxLength(100).HasColumnName(@"Artikelnummer");
            Property(x => x.Sortiernummer).IsRequired().HasColumnType("int").HasColumnName(@"Sortiernummer");
            Property(x => x.Artikelname).IsOptional().HasColumnType("nvarchar").HasMaxLength(255).HasColumnName(@"Artikelname");
            Property(x => x.Erstelldatum).IsRequired().HasColumnType("datetimeoffset").HasColumnName(@"Erstelldatum");
            Property(x => x.Bearbeitungsdatum).IsRequired().HasColumnType("datetimeoffset").HasColumnName(@"Bearbeitungsdatum");
            Property(x => x.BenutzerLastChangeId).IsOptional().HasColumnType("int").HasColumnName(@"kBenutzerLastChange");
            Property(x => x.Mindestbestand).IsOptional().HasColumnType("decimal").HasPrecision(25, 13).HasColumnName(@"Mindestbestand");
            Property(x => x.IstLagerfuehrungaktiv).IsOptional().HasColumnType("bit").HasColumnName(@"IstLagerfuehrungaktiv");
            Property(x => x.IstAktiv).IsOptional().HasColumnType("bit").HasColumnName(@"IstAktiv");
            Property(x => x.IstSeriennummer).IsOptional().HasColumnType("bit").HasColumnName(@"IstSeriennummer");
            Property(x => x.IstStueckzahlteilbar).IsOptional().HasColumnType("bit").HasColumnName(@"IstStueckzahlteilbar");
            Property(x => x.IstUeberverkaufMoeglich).IsOptional().HasColumnType("bit").HasColumnName(@"IstUeberverkaufMoeglich");
            Property(x => x.IstVarkombikind).IsOptional().HasColumnType("bit").HasColumnName(@"IstVarkombikind");
            Property(x => x.HatMindestbestand).IsOptional().HasColumnType("bit").HasColumnName(@"HatMindestbestand");
            Property(x => x.IstMhd).IsOptional().HasColumnType("bit").HasColumnName(@"IstMHD");
            Property(x => x.IstCharge).IsOptional().HasColumnType("bit").HasColumnName(@"IstCharge");
            Property(x => x.IstFuerBestellvorschlagGesperrt).IsOptional().HasColumnType("bit").HasColumnName(@"IstFuerBestellvorschlagGesperrt");
            Property(x => x.TeilmengenArtikel).IsOptional().HasColumnType("bit").HasColumnName(@"TeilmengenArtikel");
            Property(x => x.SeriennummernVerfolgung).IsOptional().HasColumnType("bit").HasColumnName(@"SeriennummernVerfolgung");
            // Because SpracheId is part of the key, rows for the same article and disposition that
            // differ only in kSprache are tracked as separate entities.
            Property(x => x.SpracheId).IsRequired().HasColumnType("int").HasColumnName(@"kSprache");
        }
    }

    /// <summary>
    /// Configures the lot preparation component table, which links one preparation lot to one
    /// bill-of-material component.
    /// </summary>
    public class pps_LotPreparationComponentConfiguration : EntityTypeConfiguration<pps_LotPreparationComponent>
    {
        public pps_LotPreparationComponentConfiguration()
            :this("pps")
        {
        }

        public pps_LotPreparationComponentConfiguration(string schema)
        {
            ToTable(schema + ".tLotPreparationComponent");
            HasKey(x => x.LotPreparationComponentId);
        
            // As an identity column, the key is assigned by the database on insert and read back
            // into the entity by Entity Framework, so new instances do not need a key value set
            // before saving.
            Property(x => x.LotPreparationComponentId).IsRequired().HasColumnType("int").HasColumnName(@"kLotPreparationComponent").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.LotPreparationLotId).IsRequired().HasColumnType("int").HasColumnName(@"kLotPreparationLot");
            Property(x => x.BillOfMaterialComponentId).IsRequired().HasColumnType("int").HasColumnName(@"kBillOfMaterialComponent");

            // Foreign keys
            HasRequired(a => a.pps_BillOfMaterialComponent).WithMany(b => b.pps_LotPreparationComponents).HasForeignKey(c => c.BillOfMaterialComponentId);
            // Both relationships, this one and the bill-of-material component above it, are
            // required, so their foreign key columns are non-null ints. Each lot and each
            // bill-of-material component exposes the inverse collection
            // pps_LotPreparationComponents.
            HasRequired(a => a.pps_LotPreparationLot).WithMany(b => b.pps_LotPreparationComponents).HasForeignKey(c => c.LotPreparationLotId);
        }
    }
}
