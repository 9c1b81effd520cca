/*
 * Maps the LieferavisSeriennummer entity onto table tLieferavisSeriennummer for Entity Framework,
 * with one row per Seriennummer value, attached to a LieferavisPosition and listed in its
 * LieferavisSeriennummers collection.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LieferavisSeriennummerConfiguration : EntityTypeConfiguration<LieferavisSeriennummer>
    {
        public LieferavisSeriennummerConfiguration()
            : this("dbo")
        {
        }
        /// <summary>
        /// The key is a database identity, and the required relationship stores the position's key
        /// in kLieferavisPosition. LieferavisPosition has only one optional Seriennummer column,
        /// but these rows let one position carry many values, each required and at most 255
        /// characters.
        /// </summary>
        public LieferavisSeriennummerConfiguration(string schema)
        {
            //TableName
            ToTable(schema + ".tLieferavisSeriennummer");
            //PrimaryKey
            HasKey(x => x.LieferavisSeriennummerId);

            // properties
            Property(x => x.LieferavisSeriennummerId)
                .HasColumnName(@"kLieferavisSeriennummer")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.LieferavisPositionId)
                .HasColumnName(@"kLieferavisPosition")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Seriennummer)
                .HasColumnName(@"cSeriennummer")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // relationships  
            this.HasRequired(a => a.LieferavisPosition)
                .WithMany(b => b.LieferavisSeriennummers)
                .HasForeignKey(c => c.LieferavisPositionId);

        }

    }
}
