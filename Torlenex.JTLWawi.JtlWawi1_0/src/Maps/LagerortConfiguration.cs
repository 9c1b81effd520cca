/*
 * Maps Lagerort onto the tlagerort table, each row tied to a kLager id with an optional name and
 * description of up to 255 characters. The key is stored as given rather than generated, and a
 * timestamp column guards against concurrent overwrites; the parameterless constructor supplies
 * "dbo".
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Lagerort
    public partial class LagerortConfiguration : EntityTypeConfiguration<Lagerort>
    {
        public LagerortConfiguration()
            : this("dbo")
        {
        }
        
        /// <summary>
        /// With DatabaseGeneratedOption.None the caller must set LagerOrtId before inserting; an
        /// unset 0 is sent as is, and a second new row with the same id collides on the primary
        /// key.
        /// </summary>
        public LagerortConfiguration(string schema)
		{
			ToTable(schema + ".tlagerort");
			// Primary Key
			this.HasKey(x => x.LagerOrtId); // kLagerOrt


			// Properties
			// Table column
			Property(x => x.LagerOrtId)
				.HasColumnName("kLagerOrt")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);


			// Table column
			Property(x => x.LagerId)
				.HasColumnName("kLager")
				.IsRequired()
				.HasColumnType("int");


			// Table column
			Property(x => x.Name)
				.HasColumnName("cName")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);


			// Table column
			Property(x => x.Beschreibung)
				.HasColumnName("cBeschreibung")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);


			// Table column
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// Called last, so partial rules build on the mapping above.
			this.InitializePartial();
            
        }
		partial void InitializePartial();
    }
}
