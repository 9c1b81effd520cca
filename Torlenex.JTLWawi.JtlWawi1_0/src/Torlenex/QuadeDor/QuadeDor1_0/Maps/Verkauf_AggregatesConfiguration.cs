/*
 * Maps entity classes to SQL Server tables in a database schema for Entity Framework 6, one
 * configuration class per entity, using the fluent API. Each class has two constructors: the
 * parameterless one passes the default schema "Verkauf" to the one that takes a schema, which does
 * all the mapping. That constructor sets the table name, the key, each property's column name, SQL
 * type, length and nullability, and, for three of the entities, a required many-to-one link to a
 * parent entity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    // VAuftragAdresse
    public class Verkauf_AuftragAdresseViewConfiguration : EntityTypeConfiguration<Verkauf_AuftragAdresseView>
    {
        /// <summary>
        /// Chains to the schema constructor, so creating a configuration with no arguments maps it
        /// into the "Verkauf" schema.
        /// </summary>
        public Verkauf_AuftragAdresseViewConfiguration()
            : this("Verkauf")
        {
        }
            
        /// <summary>
        /// The schema is joined to the object name as "schema.name", so passing "Archiv" maps this
        /// entity to Archiv.vAuftragAdresse.
        /// </summary>
        public Verkauf_AuftragAdresseViewConfiguration(string schema)
        {
            // EF6 splits the dotted name at the dot into schema and table, so the schema must not
            // itself contain a dot.
            this.ToTable(schema + ".vAuftragAdresse");
            // No identity column is mapped here, so the key is built from three columns. Two rows
            // with the same AuftragId and Typ are told apart only by their Rowversion. Rows
            // sharing all three values would load as one entity.
            this.HasKey(x => new { x.AuftragId, x.Typ, x.Rowversion });

            // Properties
            this.Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            this.Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            this.Property(x => x.Firma).HasColumnName("cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            this.Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Titel).HasColumnName("cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            this.Property(x => x.Vorname).HasColumnName("cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            this.Property(x => x.Ort).HasColumnName("cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Land).HasColumnName("cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Zusatz).HasColumnName("cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            this.Property(x => x.AdressZusatz).HasColumnName("cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.PostId).HasColumnName("cPostID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Mail).HasColumnName("cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Bundesland).HasColumnName("cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Iso).HasColumnName("cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            this.Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            // The rowversion is an 8-byte timestamp that SQL Server sets on every write. As a
            // computed concurrency token, EF never sends it on insert or update and reads it back
            // afterwards. EF also adds it to the WHERE clause of updates and deletes, so a row
            // changed elsewhere since loading makes SaveChanges throw
            // DbUpdateConcurrencyException.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);



        }
    }

    // VAuftragAttribut
    public class Verkauf_AuftragAttributConfiguration : EntityTypeConfiguration<Verkauf_AuftragAttribut>
    {
        public Verkauf_AuftragAttributConfiguration()
            : this("Verkauf")
        {
        }
            
        /// <summary>
        /// Same schema handling as the other configurations: the default "Verkauf" yields
        /// Verkauf.tAuftragAttribut.
        /// </summary>
        public Verkauf_AuftragAttributConfiguration(string schema)
        {
            this.ToTable(schema + ".tAuftragAttribut");
            // The single key column is mapped below as an identity, so the database assigns it on
            // insert and EF copies the new value back into the entity.
            this.HasKey(x => x.AuftragAttributId);

            // Properties
            this.Property(x => x.AuftragAttributId).HasColumnName("kAuftragAttribut").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // AuftragId is also the foreign key of the required link to Verkauf_Auftrag set below.
            // Each attribute row needs an existing parent, and the parent reaches its rows through
            // Verkauf_AuftragAttributs.
            this.Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            this.Property(x => x.AttributId).HasColumnName("kAttribut").IsRequired().HasColumnType("int");
            // The same rowversion concurrency rule applies. The relationship below uses AuftragId
            // rather than a separate hidden key column.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Relationships
            this.HasRequired(a => a.Verkauf_Auftrag)
                .WithMany(b => b.Verkauf_AuftragAttributs)
                .HasForeignKey(c => c.AuftragId);
                


        }
    }

    // VAuftragAttributSprache
    public class Verkauf_AuftragAttributSpracheConfiguration : EntityTypeConfiguration<Verkauf_AuftragAttributSprache>
    {
        public Verkauf_AuftragAttributSpracheConfiguration()
            : this("Verkauf")
        {
        }
            
        public Verkauf_AuftragAttributSpracheConfiguration(string schema)
        {
            this.ToTable(schema + ".tAuftragAttributSprache");
            // The composite key allows one row per attribute and language pair. Adding a second
            // row with the same pair fails as a duplicate key.
            this.HasKey(x => new { x.AuftragAttributId, x.SpracheId });

            // Properties
            this.Property(x => x.AuftragAttributId).HasColumnName("kAuftragAttribut").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Neither key part is generated by the database, so both must be set before insert.
            // AuftragAttributId also serves as the foreign key to the parent attribute row, whose
            // identity value EF fills in when both are saved together.
            this.Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // No HasMaxLength is given here, so EF checks no length for this text value.
            this.Property(x => x.WertVarchar).HasColumnName("cWertVarchar").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.WertInt).HasColumnName("nWertInt").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point. A value such
            // as 123456789012.5 fits, but 1234567890123 does not.
            this.Property(x => x.WertDecimal).HasColumnName("fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.WertDateTime).HasColumnName("dWertDateTime").IsOptional().HasColumnType("datetime");
            // Same rowversion concurrency handling. The link below makes each language row depend
            // on an existing Verkauf_AuftragAttribut, reachable from it through
            // Verkauf_AuftragAttributSpraches.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Relationships
            this.HasRequired(a => a.Verkauf_AuftragAttribut)
                .WithMany(b => b.Verkauf_AuftragAttributSpraches)
                .HasForeignKey(c => c.AuftragAttributId);
                


        }
    }

    // VAuftragAusgabeDateien
    public class Verkauf_AuftragAusgabeDateienConfiguration : EntityTypeConfiguration<Verkauf_AuftragAusgabeDateien>
    {
        public Verkauf_AuftragAusgabeDateienConfiguration()
            : this("Verkauf")
        {
        }
            
        public Verkauf_AuftragAusgabeDateienConfiguration(string schema)
        {
            // Maps to Verkauf.tAuftragAusgabeDateien under the default schema.
            this.ToTable(schema + ".tAuftragAusgabeDateien");
            // Single-column key, declared before its property mapping below. EF6 applies the whole
            // configuration together, so this order does not matter.
            this.HasKey(x => x.AuftragAusgabeDateienId);

            // Properties
            this.Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            // Both the date and the type value are required and use the plain datetime and int
            // column types.
            this.Property(x => x.AusgabeDatum).HasColumnName("dAusgabeDatum").IsRequired().HasColumnType("datetime");
            this.Property(x => x.AusgabeArt).HasColumnName("nAusgabeArt").IsRequired().HasColumnType("int");
            this.Property(x => x.ErrorCode).HasColumnName("cErrorCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            this.Property(x => x.VorlageId).HasColumnName("kVorlage").IsOptional().HasColumnType("int");
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // The key is an identity column, so any value set before insert is ignored and
            // replaced by the one the database generates.
            this.Property(x => x.AuftragAusgabeDateienId).HasColumnName("kAuftragAusgabeDateien").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Relationships
            this.HasRequired(a => a.Verkauf_Auftrag)
                .WithMany(b => b.Verkauf_AuftragAusgabeDateiens)
                .HasForeignKey(c => c.AuftragId);
                


        }
    }

    // VAuftragAusgabeDateienView
    public class Verkauf_AuftragAusgabeDateienViewConfiguration : EntityTypeConfiguration<Verkauf_AuftragAusgabeDateienView>
    {
        public Verkauf_AuftragAusgabeDateienViewConfiguration()
            : this("Verkauf")
        {
        }
            
        public Verkauf_AuftragAusgabeDateienViewConfiguration(string schema)
        {
            // Maps the same columns as tAuftragAusgabeDateien except the rowversion and the
            // identity key, and declares no relationships.
            this.ToTable(schema + ".vAuftragAusgabeDateien");
            // Without the identity column, the key combines order, output date, output type and
            // user. Two rows equal in all four values would load as the same entity instance, so
            // the second would not appear as a separate row.
            this.HasKey(x => new { x.AuftragId, x.AusgabeDatum, x.AusgabeArt, x.BenutzerId });

            // Properties
            this.Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            // All four key properties are required, as EF needs non-null values for every key
            // part.
            this.Property(x => x.AusgabeDatum).HasColumnName("dAusgabeDatum").IsRequired().HasColumnType("datetime");
            this.Property(x => x.AusgabeArt).HasColumnName("nAusgabeArt").IsRequired().HasColumnType("int");
            this.Property(x => x.ErrorCode).HasColumnName("cErrorCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            this.Property(x => x.VorlageId).HasColumnName("kVorlage").IsOptional().HasColumnType("int");



        }
    }

}
