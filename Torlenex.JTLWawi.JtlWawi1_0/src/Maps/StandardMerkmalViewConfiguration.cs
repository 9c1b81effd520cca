/*
 * Maps StandardMerkmalView onto vStandardMerkmal for Entity Framework, fixing column names, SQL
 * types and which columns may be null; the default constructor uses schema "dbo".
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class StandardMerkmalViewConfiguration : EntityTypeConfiguration<StandardMerkmalView>
    {
		public StandardMerkmalViewConfiguration()
            : this("dbo")
        {
		}
    
        public StandardMerkmalViewConfiguration(string schema)
        {
            this.ToTable(schema + ".vStandardMerkmal");
            // The key pairs MerkmalId with Verwendungszweck, so one kMerkmal can appear in several
            // rows as long as each has a different nVerwendungszweck. Both parts are mapped as
            // required below, because a key part cannot be null.
            this.HasKey(x => new { x.MerkmalId, x.Verwendungszweck });
            // Properties
			this.Property(x => x.MerkmalId)
			    .HasColumnName(@"kMerkmal")
			    .IsRequired()
			    .HasColumnType("int");

			this.Property(x => x.Sort)
			    .HasColumnName(@"nSort")
			    .IsOptional()
			    .HasColumnType("int");

			this.Property(x => x.Name)
			    .HasColumnName(@"cName")
			    .IsOptional()
			    .HasColumnType("nvarchar")
			    .HasMaxLength(255);

			// Global, Verwendungszweck and Mehrfachauswahl are tinyint columns, so their stored
			// values lie between 0 and 255.
			this.Property(x => x.Global)
			    .HasColumnName(@"nGlobal")
			    .IsOptional()
			    .HasColumnType("tinyint");

			this.Property(x => x.Typ)
			    .HasColumnName(@"cTyp")
			    .IsOptional()
			    .HasColumnType("nvarchar")
			    .HasMaxLength(255);

			this.Property(x => x.Verwendungszweck)
			    .HasColumnName(@"nVerwendungszweck")
			    .IsRequired()
			    .HasColumnType("tinyint");

			this.Property(x => x.Mehrfachauswahl)
			    .HasColumnName(@"nMehrfachauswahl")
			    .IsOptional()
			    .HasColumnType("tinyint");
        }
    }
}
