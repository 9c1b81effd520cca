/*
 * Maps Inetadress onto the tinetadress table in the given schema, "dbo" by default, declaring
 * column names, non-Unicode string types with per-column length limits, and a row-version column.
 * Rows are identified by InetAdressId together with ShopId, so the same InetAdressId may appear
 * once per ShopId.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class InetadressConfiguration : EntityTypeConfiguration<Inetadress> {
      public InetadressConfiguration()
        : this("dbo") {
      }

      public InetadressConfiguration(string schema) {
        ToTable(schema + ".tinetadress");
        // Key order is InetAdressId then ShopId, so DbSet.Find expects values in that order, e.g.
        // Find(15, 1) for InetAdressId 15 with ShopId 1.
        this.HasKey(x => new { x.InetAdressId, x.ShopId });

        // Not generated by the database, so the caller supplies the value; an insert repeating an
        // existing InetAdressId and ShopId pair fails on the key.
        Property(x => x.InetAdressId).HasColumnName(@"kInetAdress").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
        Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
        Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.Nachname).HasColumnName(@"cNachname").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        // Lengths differ from column to column (128 here, 20 for cPLZ, 45 for cTel and cFax, 30
        // for cAnrede and cMobil); with default validation on save, a longer value is rejected
        // even if it would fit in another field.
        Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(128);
        Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
        Property(x => x.Stadt).HasColumnName(@"cStadt").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.Land).HasColumnName(@"cLand").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(45);
        Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(45);
        Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
        Property(x => x.AdressZusatz).HasColumnName(@"cAdressZusatz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        // ShopId is mapped here but is the second half of the key declared above, so it is
        // required and also supplied by the caller.
        Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
        Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
        Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
        Property(x => x.Zusatz).HasColumnName(@"cZusatz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(60);
        Property(x => x.Bundesland).HasColumnName(@"cBundesland").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        // Concurrency token: an update or delete includes the loaded timestamp, and a change by
        // another writer in between makes the save throw DbUpdateConcurrencyException.
        Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
      }
    }

}
