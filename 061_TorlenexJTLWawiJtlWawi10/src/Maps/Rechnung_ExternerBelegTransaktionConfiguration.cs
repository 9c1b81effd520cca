/*
 * Maps the transaction entity onto the tExternerBelegTransaktion table using the Entity Framework
 * 6 fluent API. The schema constructor does all the work: it sets the table, an identity key, and
 * the column name, SQL type, nullability and length of every property. It also sets a row-version
 * concurrency token and a required many-to-one link to the parent document through
 * ExternerBelegId. The parameterless constructor chains to it with "Rechnung", so both build the
 * same mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Linq.Mapping;
using System.Diagnostics.CodeAnalysis;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{    
    //  Table Rechnung.tExternerBelegTransaktion
	//  Property [ExternerBelegTransaktionId] is PK
    //  Property [ExternerBelegId] is FK_tExternerBelegTransaktionO_tExternerBeleg_id -> Navigation [Rechnung_ExternerBeleg] by [Rechnung_ExternerBelegTransaktions]
	/// <summary>
    /// The configuration for the entity <see cref="Rechnung_ExternerBelegTransaktion"/>.
    /// </summary>
    public class Rechnung_ExternerBelegTransaktionConfiguration : EntityTypeConfiguration<Rechnung_ExternerBelegTransaktion>
    {
        //Default Constructor
        public Rechnung_ExternerBelegTransaktionConfiguration()
            : this("Rechnung")
        {
        }
         
        /// <summary>
        /// Takes the schema name so the same mapping can sit under another schema; every mapping
        /// call runs here, so the configuration is complete once the object exists.
        /// </summary>
        public Rechnung_ExternerBelegTransaktionConfiguration(string schema)
        {
            // Schema and table name are joined by plain concatenation, so the default constructor
            // yields Rechnung.tExternerBelegTransaktion, which EF splits at the dot into schema
            // and table.
            this.ToTable(schema + @".tExternerBelegTransaktion");

           // PK
            this.HasKey(x => x.ExternerBelegTransaktionId); // PK
            // Identity means the database assigns the key on insert and EF reads it back into the
            // entity, so a key set in code before saving is not written.
            this.Property(x => x.ExternerBelegTransaktionId).HasColumnName(@"kExternerBelegTransaktion").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // PK

            // Table & Column Mappings
            this.Property(x => x.ExternerBelegId).HasColumnName(@"kExternerBeleg").IsRequired().HasColumnType("int");
            // tinyint holds only 0 to 255, so every transaction type value must fit that range.
            this.Property(x => x.Transaktionstyp).HasColumnName(@"nTransaktionstyp").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.TransaktionId).HasColumnName(@"cTransaktionId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // Optional, so this column accepts null, unlike TransaktionId above.
            this.Property(x => x.BezugstransaktionId).HasColumnName(@"cBezugstransaktionId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.TransaktionsdatumUtc).HasColumnName(@"dTransaktionsdatumUtc").IsRequired().HasColumnType("datetime2");
            this.Property(x => x.ExterneAuftragsnummer).HasColumnName(@"cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.ExternesAuftragsdatumUtc).HasColumnName(@"dExternesAuftragsdatumUtc").IsOptional().HasColumnType("datetime2");
            this.Property(x => x.KundenAuftragsnummer).HasColumnName(@"cKundenAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // All LA fields are required, so each needs a non-null string to pass EF validation.
            this.Property(x => x.LaName).HasColumnName(@"cLAName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.LaAdresse1).HasColumnName(@"cLAAdresse1").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.LaAdresse2).HasColumnName(@"cLAAdresse2").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.LaAdresse3).HasColumnName(@"cLAAdresse3").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.LaOrt).HasColumnName(@"cLAOrt").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.LaStaat).HasColumnName(@"cLAStaat").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.LaPostcode).HasColumnName(@"cLAPostcode").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            // nchar(2) is fixed length: SQL Server pads a one-character value with a space, and
            // reads return the padded value.
            this.Property(x => x.LaLandIso).HasColumnName(@"cLALandISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(2);
            this.Property(x => x.LaTelefon).HasColumnName(@"cLATelefon").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.VaOrt).HasColumnName(@"cVAOrt").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.VaStaat).HasColumnName(@"cVAStaat").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.VaPostcode).HasColumnName(@"cVAPostcode").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            this.Property(x => x.VaLandIso).HasColumnName(@"cVALandISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(2);
            this.Property(x => x.VaLandWaehrungIso).HasColumnName(@"cVALandWaehrungISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(3);
            // decimal(25,13) keeps 13 digits after the point and at most 12 before it, so 1.0825
            // fits but 10^12 does not.
            this.Property(x => x.VaLandWaehrungsfaktor).HasColumnName(@"fVALandWaehrungsfaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.VersandArtId).HasColumnName(@"kVersandArt").IsOptional().HasColumnType("int");
            // The database computes this 8-byte value on each write. As a row version, EF adds the
            // loaded value to the WHERE clause of updates and deletes. A row changed elsewhere
            // since it was read therefore makes SaveChanges throw a concurrency exception rather
            // than overwrite it.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            this.HasRequired(a => a.Rechnung_ExternerBeleg).WithMany(b => b.Rechnung_ExternerBelegTransaktions).HasForeignKey(c => c.ExternerBelegId); // FK_tExternerBelegTransaktionO_tExternerBeleg_id
        }
    }
}
