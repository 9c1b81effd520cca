/*
 * Maps the pps_BillOfMaterial entity onto the tBillOfMaterial table of a chosen schema through
 * Entity Framework 6 fluent configuration, with "pps" as the default schema. The table has a
 * single database-generated key, a row version used for optimistic concurrency, and a required
 * link to pps_ProdItem through ArtikelId. Saves are checked against these settings: required
 * columns, string lengths and the row version all affect inserts and updates.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_BillOfMaterialConfiguration : EntityTypeConfiguration<pps_BillOfMaterial>
    {
        public pps_BillOfMaterialConfiguration()
            : this("pps")
        {
        }

        /// <summary>
        /// The schema is prefixed with a dot, so "pps" gives "pps.tBillOfMaterial".
        /// </summary>
        public pps_BillOfMaterialConfiguration(string schema)
        {
            ToTable(schema + ".tBillOfMaterial");
            HasKey(x => x.BillOfMaterialId);

            // Identity means the database assigns the key on insert and Entity Framework reads it
            // back, so a value set before inserting is not sent.
            Property(x => x.BillOfMaterialId)
                .HasColumnName(@"kBillOfMaterial")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Required because it is also the foreign key to pps_ProdItem set at the end of the
            // constructor.
            Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.Version)
                .HasColumnName(@"nVersion")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.State)
                .HasColumnName(@"nState")
                .IsRequired()
                .HasColumnType("tinyint");
            // A required string up to 3000 characters; a null comment fails the save instead of
            // reaching the database.
            Property(x => x.Comment)
                .HasColumnName(@"cComment")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(3000);
            Property(x => x.Hash)
                .HasColumnName(@"cHash")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.ParentBillOfMaterialId)
                .HasColumnName(@"kParentBillOfMaterial")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.Created)
                .HasColumnName(@"dCreated")
                .IsRequired()
                .HasColumnType("datetimeoffset");
            Property(x => x.Active)
                .HasColumnName(@"dActive")
                .IsOptional()
                .HasColumnType("datetimeoffset");
            // An 8-byte timestamp computed by the database; its original value goes into the WHERE
            // clause of updates and deletes. If no row matches, another change happened in
            // between, and Entity Framework throws a concurrency exception instead of overwriting
            // it.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.LastChanged)
                .HasColumnName(@"dLastChanged")
                .IsOptional()
                .HasColumnType("datetimeoffset");
            Property(x => x.BenutzerLastChangedId)
                .HasColumnName(@"kBenutzerLastChanged")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.Type)
                .HasColumnName(@"nType")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.ComponentPostingsShelfLifeEndDateRequirements)
                .HasColumnName(@"nComponentPostingsShelfLifeEndDateRequirements")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.ComponentPostingsBatchNumberRequirements)
                .HasColumnName(@"nComponentPostingsBatchNumberRequirements")
                .IsRequired()
                .HasColumnType("tinyint");
            // Required decimal(25,13), so a stock value always exists, with its optional timestamp
            // next to it.
            Property(x => x.CalculatedStock)
                .HasColumnName(@"fCalculatedStock")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.CalculatedStockTimeStamp)
                .HasColumnName(@"dCalculatedStockTimeStamp")
                .IsOptional()
                .HasColumnType("datetimeoffset");
            Property(x => x.ShelfLifeEndDateGenerationMode)
                .HasColumnName(@"nShelfLifeEndDateGenerationMode")
                .IsOptional()
                .HasColumnType("tinyint");
            // A bigint column that is optional, so the value may be null. The HasRequired call
            // below links each bill of material to exactly one pps_ProdItem through ArtikelId and
            // exposes the inverse collection pps_BillOfMaterials.
            Property(x => x.AdditionalShelfLifeEndDateTime)
                .HasColumnName(@"nAdditionalShelfLifeEndDateTime")
                .IsOptional()
                .HasColumnType("bigint");

            // Foreign keys
            HasRequired(a => a.pps_ProdItem).WithMany(b => b.pps_BillOfMaterials).HasForeignKey(c => c.ArtikelId);
        }
    }
}
