/*
 * Maps LhmTyp onto tLHMTyp with only a key, a name and a rowversion. It declares no navigation
 * links of its own and is the target of Lhm's optional LhmTyp link.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
#pragma warning disable 1591

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tLHMTyp

    public class LhmTypConfiguration : EntityTypeConfiguration<LhmTyp>
    {
        public LhmTypConfiguration()
            : this("dbo")
        {
        }

        public LhmTypConfiguration(string schema)
        {
            ToTable(schema + ".tLHMTyp");
            HasKey(x => x.LhmTypId);

            // Unlike the key of tLHM, this id is not generated by the database, so the caller must
            // set it before inserting.
            Property(x => x.LhmTypId).HasColumnName("kLHMTyp").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        /// <summary>
        /// Empty because this type declares no foreign keys.
        /// </summary>
        private void InitializePartial()
        {
        }
    }

}
