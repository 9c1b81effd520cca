/*
 * Maps the StandardKategorieView entity onto the vStandardKategorie relation for Entity Framework.
 * Each property is bound to its column name, SQL type, length and nullability. The parameterless
 * constructor passes "dbo" as the schema.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class StandardKategorieViewConfiguration : EntityTypeConfiguration<StandardKategorieView>
    {
		public StandardKategorieViewConfiguration()
            : this("dbo")
        {
		}
    
        public StandardKategorieViewConfiguration(string schema)
        {
            // The name is built as schema, a dot, then the relation name: "dbo" gives
            // "dbo.vStandardKategorie", and Entity Framework reads the part before the dot as the
            // schema.
            this.ToTable(schema + ".vStandardKategorie");
            // Only KategorieId identifies a row, so within one context Entity Framework resolves
            // every row with the same kKategorie to the same tracked instance.
            this.HasKey(x => x.KategorieId);
            // Properties
			this.Property(x => x.KategorieId)
			    .HasColumnName(@"kKategorie")
			    .IsRequired()
			    .HasColumnType("int");

			this.Property(x => x.Name)
			    .HasColumnName(@"cName")
			    .IsOptional()
			    .HasColumnType("nvarchar")
			    .HasMaxLength(255);

			this.Property(x => x.Beschreibung)
			    .HasColumnName(@"cBeschreibung")
			    .IsOptional()
			    .HasColumnType("nvarchar");

			this.Property(x => x.OberKategorieId)
			    .HasColumnName(@"kOberKategorie")
			    .IsOptional()
			    .HasColumnType("int");

			// Inet, Aktiv and DelInet each map to a one-character, fixed-length, non-Unicode
			// char(1) column.
			this.Property(x => x.Inet)
			    .HasColumnName(@"cInet")
			    .IsOptional()
			    .IsFixedLength()
			    .IsUnicode(false)
			    .HasColumnType("char")
			    .HasMaxLength(1);

			this.Property(x => x.Aktiv)
			    .HasColumnName(@"cAktiv")
			    .IsOptional()
			    .IsFixedLength()
			    .IsUnicode(false)
			    .HasColumnType("char")
			    .HasMaxLength(1);

			this.Property(x => x.DelInet)
			    .HasColumnName(@"cDelInet")
			    .IsOptional()
			    .IsFixedLength()
			    .IsUnicode(false)
			    .HasColumnType("char")
			    .HasMaxLength(1);

			this.Property(x => x.Sort)
			    .HasColumnName(@"nSort")
			    .IsOptional()
			    .HasColumnType("int");

			this.Property(x => x.Seo)
			    .HasColumnName(@"cSeo")
			    .IsOptional()
			    .HasColumnType("nvarchar")
			    .HasMaxLength(255);
        }
    }
}
