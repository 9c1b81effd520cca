/*
 * Maps an entity onto the view vVcsLiteGutschriftOffenerBeleg for Entity Framework 6. It binds a
 * transaction ID of up to 50 characters, the user key kUser and two UTC timestamps stored as
 * datetime2. If no schema is passed, Amazon is used.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_VcsLiteGutschriftOffenerBelegViewConfiguration : EntityTypeConfiguration<Amazon_VcsLiteGutschriftOffenerBelegView>
    {
        public Amazon_VcsLiteGutschriftOffenerBelegViewConfiguration():this("Amazon")

        {
        }

        public Amazon_VcsLiteGutschriftOffenerBelegViewConfiguration(string schema)
        {
            // For example, the schema Amazon gives Amazon.vVcsLiteGutschriftOffenerBeleg.
            ToTable(schema + ".vVcsLiteGutschriftOffenerBeleg");
            // The key is kUser alone, so the view must return at most one row for each user.
            HasKey(x => x.UserId);

            Property(x => x.TransactionId).HasColumnName("TransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
            Property(x => x.VerarbeitetUtc).HasColumnName("dVerarbeitetUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.AktualisiertUtc).HasColumnName("dAktualisiertUtc").IsOptional().HasColumnType("datetime2");
        }
    }
}
