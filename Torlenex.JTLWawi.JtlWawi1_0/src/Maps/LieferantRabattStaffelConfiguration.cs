/*
 * Maps the LieferantRabattStaffel entity onto table tLieferantRabattStaffel for Entity Framework,
 * with a database-generated key, two decimal amounts and a rowversion for optimistic concurrency.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LieferantRabattStaffelConfiguration : EntityTypeConfiguration<LieferantRabattStaffel>
    {
        public LieferantRabattStaffelConfiguration()
            : this("dbo")
        {
        }
        /// <summary>
        /// The key LieferantStaffelPreisId is an identity column: the database assigns it on insert
        /// and EF writes it back to the entity after SaveChanges, so a value set beforehand is not
        /// sent.
        /// </summary>
        public LieferantRabattStaffelConfiguration(string schema)
        {
            //TableName
            ToTable(schema + ".tLieferantRabattStaffel");
            //PrimaryKey
            HasKey(x => x.LieferantStaffelPreisId);

            // properties
            Property(x => x.LieferantStaffelPreisId)
                .HasColumnName(@"kLieferantStaffelPreis")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.LieferantId)
                .HasColumnName(@"kLieferant")
                .IsRequired()
                .HasColumnType("int");

            // Ab and Rabatt are decimal(25,13), giving 13 digits after the point and 12 before it,
            // so 1.5 is stored as 1.5000000000000 and a value of 10^12 or more does not fit.
            Property(x => x.Ab)
                .HasColumnName(@"fAb")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);

            Property(x => x.Rabatt)
                .HasColumnName(@"fRabatt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);

            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }

    }
}
