/*
 * Maps Rechnung_ExternerBeleg onto tExternerBeleg for Entity Framework 6: document number, date,
 * type, currency, tax ids and a full billing address. The schema constructor holds all the
 * mappings, and the parameterless one only fills in "Rechnung" as the schema. SQL Server generates
 * the key as an identity column. Two required relationships tie each record to exactly one
 * platform row and one company history row, whose ids are stored in PlattformId and
 * FirmaHistoryId.
 */
using System.Data.Entity.ModelConfiguration; 
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_ExternerBelegConfiguration : EntityTypeConfiguration<Rechnung_ExternerBeleg> 
    {
        /// <summary>
        /// Defaults the schema to "Rechnung" rather than "dbo", so the table resolves to
        /// Rechnung.tExternerBeleg.
        /// </summary>
        public Rechnung_ExternerBelegConfiguration()
            : this("Rechnung")
        {
        }
    
        public Rechnung_ExternerBelegConfiguration(string schema)
        {
            ToTable(schema + ".tExternerBeleg");
            // kExternerBeleg is set as an identity column below, so EF sends no value for it on
            // insert and copies the generated id back into ExternerBelegId after SaveChanges.
            HasKey(x => x.ExternerBelegId);
            
            // Properties
            Property(x => x.ExternerBelegId)
                .HasColumnName(@"kExternerBeleg")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.Belegnr)
                .HasColumnName(@"cBelegnr")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            // datetime2 covers the full DateTime range, so even DateTime.MinValue fits, unlike the
            // datetime columns elsewhere. The column stores no time zone, so its UTC meaning
            // depends on what callers write into it.
            Property(x => x.BelegdatumUtc)
                .HasColumnName(@"dBelegdatumUtc")
                .IsRequired()
                .HasColumnType("datetime2");
            Property(x => x.Belegtyp)
                .HasColumnName(@"nBelegtyp")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.FirmaHistoryId)
                .HasColumnName(@"kFirmaHistory")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.FirmaUstid)
                .HasColumnName(@"cFirmaUstid")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            // Required foreign key for the EfPlatform relationship configured below; the
            // platform's Rechnung_ExternerBelegs collection is the inverse side.
            Property(x => x.PlattformId)
                .HasColumnName(@"kPlattform")
                .IsRequired()
                .HasColumnType("int");
            // Optional, unlike PlattformId, so it maps to a nullable int column.
            Property(x => x.PlattformKeyId)
                .HasColumnName(@"kPlattformKey")
                .IsOptional()
                .HasColumnType("int");
            // Three fixed-length non-Unicode characters, the size of a three-letter currency code
            // such as EUR.
            Property(x => x.WaehrungIso)
                .HasColumnName(@"cWaehrungISO")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(3);
            Property(x => x.KaeuferUstId)
                .HasColumnName(@"cKaeuferUstId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            // The RA name, address, place, state, postcode, country and phone columns are all
            // mapped as required, so a missing part has to be an empty string rather than null.
            Property(x => x.RaName)
                .HasColumnName(@"cRAName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.RaAdresse1)
                .HasColumnName(@"cRAAdresse1")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.RaAdresse2)
                .HasColumnName(@"cRAAdresse2")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.RaAdresse3)
                .HasColumnName(@"cRAAdresse3")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.RaOrt)
                .HasColumnName(@"cRAOrt")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.RaStaat)
                .HasColumnName(@"cRAStaat")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.RaPostcode)
                .HasColumnName(@"cRAPostcode")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(20);
            // Two fixed-length non-Unicode characters, the size of a two-letter country code such
            // as DE.
            Property(x => x.RaLandIso)
                .HasColumnName(@"cRALandISO")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(2);
            Property(x => x.RaTelefon)
                .HasColumnName(@"cRATelefon")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.Bezugsbelegnr)
                .HasColumnName(@"cBezugsbelegnr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            // Free-text note of up to 2000 characters, the longest string column in this table.
            Property(x => x.Hinweis)
                .HasColumnName(@"cHinweis")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(2000);
    
            // Database Generated Options
            Property(x => x.ExternerBelegId).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // Relationships
            this.HasRequired(a => a.EfPlatform)
                .WithMany(b => b.Rechnung_ExternerBelegs)
                .HasForeignKey(c => c.PlattformId);
            // Required many-to-one link: FirmaHistoryId holds the key, and
            // FirmaHistory.Rechnung_ExternerBelegs is the inverse collection.
            this.HasRequired(a => a.FirmaHistory)
                .WithMany(b => b.Rechnung_ExternerBelegs)
                .HasForeignKey(c => c.FirmaHistoryId);
        }
    }
}
