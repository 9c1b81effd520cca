/*
 * Maps LhmAttribut onto the tLHMAttribut table: an identity key, the kLHM id, a required
 * nvarchar(200) attribute text and a timestamp concurrency token. The schema constructor builds
 * these column rules, and InitializePartial in the companion partial file adds the required link
 * to Lhm.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // LhmAttribut
    public partial class LhmAttributConfiguration : EntityTypeConfiguration<LhmAttribut>
    {
        public LhmAttributConfiguration()
            : this("dbo")
        {
        }
        
        /// <summary>
        /// New rows leave LhmAttributId to the database because the key is an identity column.
        /// </summary>
        public LhmAttributConfiguration(string schema)
		{
			ToTable(schema + ".tLHMAttribut");
			// Primary Key
			this.HasKey(x => x.LhmAttributId); // kLHMAttribut


			// Properties
			// Table column
			Property(x => x.LhmAttributId)
				.HasColumnName("kLHMAttribut")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);


			// Table column
			Property(x => x.LhmId)
				.HasColumnName("kLHM")
				.IsRequired()
				.HasColumnType("int");


			// Table column
			Property(x => x.Attribut)
				.HasColumnName("cAttribut")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(200);


			// Table column
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// Runs after the column rules, so the LhmId column is already mapped when the Lhm
			// relationship reuses it as foreign key.
			this.InitializePartial();
            
        }
		partial void InitializePartial();
    }
}
