/*
 * Maps LfdnrKunde onto the tLfdnrKunde table, holding a nullable nNummer integer and a
 * server-computed timestamp; the default constructor supplies "dbo".
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // LfdnrKunde
    public partial class LfdnrKundeConfiguration : EntityTypeConfiguration<LfdnrKunde>
    {
        public LfdnrKundeConfiguration()
            : this("dbo")
        {
        }
        
        public LfdnrKundeConfiguration(string schema)
		{
			// The timestamp doubles as the entity key, so a row is identified by a value the
			// server replaces on each update.
			ToTable(schema + ".tLfdnrKunde");
			// Primary Key
			this.HasKey(x => x.Rowversion); // bRowversion


			// Properties
			// Table column
			Property(x => x.Nummer)
				.HasColumnName("nNummer")
				.IsOptional()
				.HasColumnType("int");


			// Table column
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			this.InitializePartial();
            
        }
		partial void InitializePartial();
    }
}
