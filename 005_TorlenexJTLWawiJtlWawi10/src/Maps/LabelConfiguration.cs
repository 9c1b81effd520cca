/*
 * Maps the Label entity onto tLabel in dbo unless another schema is passed. The key is a
 * database-generated identity, and a row-version column guards concurrent edits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LabelConfiguration : EntityTypeConfiguration<Label>
    {
        public LabelConfiguration()
            : this("dbo")
        {
        }

        public LabelConfiguration(string schema)
        {
            ToTable(schema + ".tLabel");
            // LabelId is declared as an identity column below. Entity Framework therefore leaves
            // it out of inserts and reads the generated value back into the entity.
            HasKey(x => x.LabelId);

            // Properties
            Property(x => x.LabelId).HasColumnName(@"kLabel").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // tinyint maps to a byte, which limits Typ and VorgangsId to 0 through 255.
            Property(x => x.Typ).HasColumnName(@"nTyp").HasColumnType("tinyint").IsRequired();
            Property(x => x.Name).HasColumnName(@"cName").HasColumnType("varchar").HasMaxLength(255).IsRequired().IsUnicode(false);
            // Name and Beschreibung are required, so Entity Framework validation rejects a null
            // before saving. IsUnicode(false) keeps them as varchar rather than nvarchar.
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").HasColumnType("varchar").HasMaxLength(255).IsRequired().IsUnicode(false);
            Property(x => x.Color).HasColumnName(@"cColor").HasColumnType("varchar").HasMaxLength(7).IsOptional().IsUnicode(false);
            Property(x => x.VorgangsId).HasColumnName(@"nVorgangsID").HasColumnType("tinyint").IsOptional();
            Property(x => x.Sort).HasColumnName(@"nSort").HasColumnType("int").IsRequired();
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").HasColumnType("timestamp").HasMaxLength(8).IsRequired().IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
