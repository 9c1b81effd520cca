/*
 * Maps DeliverySlip onto tLieferschein, in dbo by default, for Entity Framework. The schema
 * constructor maps the generated key, the id columns, the text and datetime columns, and a
 * rowversion used for concurrency, then calls InitializePartial. That method ties a slip to
 * exactly one user and one order, and optionally to a LieferantenBestellung and a Session. It also
 * links the slip to collections of Pakete and Posten, each of which requires a slip.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

using CodeFirstStoreFunctions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DeliverySlipConfiguration : EntityTypeConfiguration<DeliverySlip>
    {
        public DeliverySlipConfiguration()
            : this("dbo")
        {
        }

        public DeliverySlipConfiguration(string schema)
        {
            ToTable(schema + ".tLieferschein");
            // LieferscheinId is the key and an identity column: inserts do not send it, and Entity
            // Framework reads the generated value back into the entity.
            HasKey(x => x.LieferscheinId);

            // Properties
            Property(x => x.LieferscheinId)
                .HasColumnName(@"kLieferschein")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            Property(x => x.BestellungId)
                .HasColumnName(@"kBestellung")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.LieferscheinNr)
                .HasColumnName(@"cLieferscheinNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);

            Property(x => x.Hinweis)
                .HasColumnName(@"cHinweis")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.MailVersand)
                .HasColumnName(@"dMailVersand")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Erstellt)
                .HasColumnName(@"dErstellt")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Gedruckt)
                .HasColumnName(@"dGedruckt")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Fulfillment)
                .HasColumnName(@"nFulfillment")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.LieferantenBestellungId)
                .HasColumnName(@"kLieferantenBestellung")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.SessionId)
                .HasColumnName(@"kSessionId")
                .IsOptional()
                .HasColumnType("int");

            // Rowversion is a concurrency token filled in by the server. Updates and deletes
            // include its original value in the WHERE clause, and when no row matches, Entity
            // Framework throws DbUpdateConcurrencyException. The computed option makes it reload
            // the new value after each save.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            // Foreign Keys
            InitializePartial();
        }
        private void InitializePartial()
        {
            // A slip must have a user and an order, and BenutzerId and BestellungId are non-null
            // ints to match these required links.
            HasRequired(x => x.User)
                .WithMany()
                .HasForeignKey(x => x.BenutzerId);

            HasRequired(x => x.Bestellung)
                .WithMany()
                .HasForeignKey(x => x.BestellungId);

            // Both optional links use nullable ids, so a slip can exist without a
            // LieferantenBestellung or a Session.
            HasOptional(x => x.LieferantenBestellung)
                .WithMany()
                .HasForeignKey(x => x.LieferantenBestellungId);

            HasOptional(x => x.Session)
                .WithMany()
                .HasForeignKey(x => x.SessionId);

            // Each package and each line points back to its slip through its own Lieferschein
            // navigation and foreign key, and none can be saved without one.
            HasMany(x => x.Pakete)
                .WithRequired(s => s.Lieferschein)
                .HasForeignKey(s => s.LieferscheinId);

            HasMany(x => x.Posten)
                .WithRequired(s => s.Lieferschein)
                .HasForeignKey(s => s.LieferscheinID);
        }
    }
}
