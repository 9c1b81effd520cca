/*
 * Maps ArtikelSperre onto tArtikelSperre for Entity Framework 6, in the dbo schema by default or
 * in a schema passed in.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ArtikelSperreConfiguration : EntityTypeConfiguration<Entities.ArtikelSperre>
    {
        public ArtikelSperreConfiguration() : this("dbo")
        {
        }

        public ArtikelSperreConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelSperre");
            // The key is the server-computed rowversion, so EF tells rows apart by that value.
            // kArtikel and cName are both nullable and are not part of the key.
            HasKey(x => x.Rowversion);

            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
// </auto-generated>
