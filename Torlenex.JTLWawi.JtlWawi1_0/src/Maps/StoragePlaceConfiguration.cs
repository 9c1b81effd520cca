/*
 * Maps StoragePlace onto the tWarenLagerPlatz table, with dbo as the default schema. The
 * constructor first declares the key and the column mappings. It then calls InitializePartial,
 * which adds the required link to the WarenLager entity through WarenLagerId. Dimensions, flags
 * and inventory fields each become a typed column, and the row version guards concurrent updates.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// Diese Datei wurde automatisch durch POCO Entity Generator 4 für Entity Framework v6.0 generiert. 
//
// Änderungen werden überschrieben, wenn diese Datei erneut generiert wird.

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class StoragePlaceConfiguration : EntityTypeConfiguration<StoragePlace>
    {
        public StoragePlaceConfiguration()
            : this("dbo")
        {
        }
    
        public StoragePlaceConfiguration(string schema)
        {
            ToTable(schema + ".tWarenLagerPlatz");
            HasKey(x => x.WarenLagerPlatzId);

            // The database assigns this key on insert, so EF6 does not send it in the INSERT and
            // reads the generated value back after SaveChanges.
            Property(x => x.WarenLagerPlatzId).HasColumnName(@"kWarenLagerPlatz").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
            // value that fits is 999999999999.9999999999999. Laenge, Breite and Hoehe below use
            // the same limits.
            Property(x => x.GewichtMax).HasColumnName(@"fGewichtMax").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // No maximum length is set, so the comment column is unbounded in the model.
            Property(x => x.Kommentar).HasColumnName(@"cKommentar").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.WarenLagerPlatzTypId).HasColumnName(@"kWarenLagerPlatzTyp").IsOptional().HasColumnType("int");
            Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("int");
            Property(x => x.WmsInventurDatum).HasColumnName(@"dWmsInventurDatum").IsOptional().HasColumnType("datetime");
            Property(x => x.WmsInventurId).HasColumnName(@"kWmsInventur").IsOptional().HasColumnType("int");
            Property(x => x.PreInvStatus).HasColumnName(@"nPreInvStatus").IsOptional().HasColumnType("int");
            // The tinyint column holds only values from 0 to 255.
            Property(x => x.InvGezaehlt).HasColumnName(@"nInvGezaehlt").IsOptional().HasColumnType("tinyint");
            Property(x => x.Gesperrt).HasColumnName(@"nGesperrt").IsRequired().HasColumnType("intbool");
            Property(x => x.Prio).HasColumnName(@"nPrio").IsRequired().HasColumnType("int");
            Property(x => x.AuslieferungGesperrt).HasColumnName(@"nAuslieferungGesperrt").IsRequired().HasColumnType("bit");
            Property(x => x.BestandsFuehrung).HasColumnName(@"nBestandsFuehrung").IsRequired().HasColumnType("bit");
            // As the row version, this timestamp is sent in the WHERE clause of updates and
            // deletes. If the stored value has changed meanwhile, EF6 reports a concurrency
            // conflict.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // Every storage place must belong to a warehouse through WarenLagerId. WithMany
            // without an argument means the warehouse entity exposes no collection back to its
            // places.
            HasRequired(x => x.WarenLager).WithMany().HasForeignKey(x => x.WarenLagerId);
        }
    }

}
