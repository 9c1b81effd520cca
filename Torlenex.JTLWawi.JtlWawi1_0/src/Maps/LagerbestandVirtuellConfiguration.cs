/*
 * Maps LagerbestandVirtuell onto the tLagerbestandVirtuell table, which holds per-article Bestand
 * and Zulauf quantities with a module GUID, an nLagerBeachten flag and an optional change date.
 * Its key is a database identity column, and a timestamp column acts as the concurrency token. The
 * default constructor passes "dbo" to the schema constructor, which ends with InitializePartial.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // TLagerbestandVirtuell
    public partial class LagerbestandVirtuellConfiguration : EntityTypeConfiguration<LagerbestandVirtuell>
    {
        public LagerbestandVirtuellConfiguration()
            : this("dbo")
        {
        }
        
        /// <summary>
        /// The identity key means inserts leave LagerbestandVirtuellId to the database and Entity
        /// Framework reads the generated value back. Rowversion is server-computed and marked
        /// IsRowVersion, so updates and deletes check its loaded value; if another writer changed
        /// the row first, nothing matches and a concurrency exception is raised.
        /// </summary>
        public LagerbestandVirtuellConfiguration(string schema)
		{
			// Unlike the view mappings, Bestand and Zulauf here are required decimal(25, 13)
			// columns, so they are never read as null.
			ToTable(schema + ".tLagerbestandVirtuell");
			// Primary Key
			this.HasKey(x => x.LagerbestandVirtuellId); // kLagerbestandVirtuell


			// Properties
			// Table column
			Property(x => x.LagerbestandVirtuellId)
				.HasColumnName("kLagerbestandVirtuell")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);


			// Table column
			Property(x => x.ArtikelId)
				.HasColumnName("kArtikel")
				.IsRequired()
				.HasColumnType("int");


			// Table column
			Property(x => x.ModuleId)
				.HasColumnName("iModuleId")
				.IsRequired()
				.HasColumnType("uniqueidentifier");

			// Table column
			Property(x => x.Bestand)
				.HasColumnName("fBestand")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);


			// Table column
			Property(x => x.LagerBeachten)
				.HasColumnName("nLagerBeachten")
				.IsRequired()
				.HasColumnType("bit");

			// Table column
			Property(x => x.Geandert)
				.HasColumnName("dGeandert")
				.IsOptional()
				.HasColumnType("datetime");


			// Table column
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);


			// Table column
			Property(x => x.Zulauf)
				.HasColumnName("fZulauf")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);

			this.InitializePartial();
            
        }
		partial void InitializePartial();
    }
}
