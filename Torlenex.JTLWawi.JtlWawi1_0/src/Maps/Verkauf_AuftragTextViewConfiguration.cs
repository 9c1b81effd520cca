/*
 * Maps the Verkauf_AuftragTextView entity onto the database view vAuftragText through Entity
 * Framework, keyed by kAuftrag, with every column named and typed explicitly.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragTextViewConfiguration : EntityTypeConfiguration<Verkauf_AuftragTextView>
    {
        /// <summary>
        /// Defaults the schema to Verkauf, so the mapping resolves to Verkauf.vAuftragText.
        /// </summary>
        public Verkauf_AuftragTextViewConfiguration() : this("Verkauf")
        {
        }

        public Verkauf_AuftragTextViewConfiguration(string schema)
        {
            //view 
            ToTable(schema + ".vAuftragText");

            //Keys
            HasKey(x => x.AuftragId);

            //Properties
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Drucktext).HasColumnName(@"cDrucktext").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar");
            // Only the status column is capped at 255 characters; the three text columns above set
            // no maximum length.
            Property(x => x.Vorgangsstatus).HasColumnName(@"cVorgangsstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
