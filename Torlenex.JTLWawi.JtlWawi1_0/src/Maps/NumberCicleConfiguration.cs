/*
 * Maps NumberCicle to tLaufendeNummern, whose rows hold a number value with optional prefix,
 * suffix, company, table and column names, a type column and value, and a display name. The schema
 * constructor first sets the table, key and columns, then calls InitializePartial to add the
 * optional company link. A row version column is mapped as a concurrency token the database
 * computes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class NumberCicleConfiguration : EntityTypeConfiguration<NumberCicle>
    {
        public NumberCicleConfiguration()
            : this("dbo")
        {
        }

        public NumberCicleConfiguration(string schema)
        {
            ToTable(schema + ".tLaufendeNummern");
            	// Primary Key
			this.HasKey(t => t.LaufendeNummerId);
			// The database fills in the identity key on insert, and EF reads it back into
			// LaufendeNummerId.
			this.Property(t => t.LaufendeNummerId).HasColumnName("kLaufendeNummer").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
this.Property(t => t.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
this.Property(t => t.Nummer).HasColumnName("nNummer").IsOptional().HasColumnType("int");
this.Property(t => t.Prefix).HasColumnName("cPrefix").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
this.Property(t => t.Suffix).HasColumnName("cSuffix").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
// FirmaId is nullable and serves as the foreign key of the company link declared in
// InitializePartial.
this.Property(t => t.FirmaId).HasColumnName("kFirma").IsOptional().HasColumnType("int");
this.Property(t => t.Table).HasColumnName("cTable").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
this.Property(t => t.Column).HasColumnName("cColumn").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
// Rowversion
this.Property(t => t.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
this.Property(t => t.TypeColumn).HasColumnName("cTypeColumn").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
this.Property(t => t.TypeValue).HasColumnName("cTypeValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(4);
this.Property(t => t.Anzeigename).HasColumnName("cAnzeigename").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);

            // Adds the relationships once the columns are configured.
            InitializePartial();
        }

        /// <summary>
        /// Declares the company link as optional, with no collection on the company side. A number
        /// circle can therefore exist without a company, and Company lists none of them.
        /// </summary>
        private void InitializePartial()
        {
            // Relationships
			this.HasOptional(x => x.Company).WithMany().HasForeignKey(x => x.FirmaId);
        }
    }
}
