using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps dbo.tFulfillmentWorker.
    /// </summary>
    public class FulfillmentWorkerConfiguration : EntityTypeConfiguration<Entities.FulfillmentWorker>
    {
        public FulfillmentWorkerConfiguration() : this("dbo") { } // zusätzliches parameterloses Konstruktor um die Funktionalität bei der Registrierung des Mappings sicherzustellen.
        public FulfillmentWorkerConfiguration(string schema)
        {
            ToTable(schema + ".tFulfillmentWorker"); // legt den Namen der Tabelle fest
            // The key is supplied by the caller, not by the database
            // (DatabaseGeneratedOption.None), so inserts must set FulfillmentWorkerId.
            HasKey(x => x.FulfillmentWorkerId); // legt die Spalte fest, die den Primärschlüssel der Tabelle darstellt

            // für alle Eigenschaften der Entität legt die gemappte Spalte mit Datentyp und Länge fest
            Property(x => x.FulfillmentWorkerId).HasColumnName("kFulfillmentWorker").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None); // int;
            Property(x => x.TaskId).HasColumnName("nTaskId").IsRequired().HasColumnType("int"); // int;
            Property(x => x.Updated).HasColumnName("dUpdated").IsRequired().HasColumnType("datetime"); // datetime;
            // cTaskId is text up to 100 characters and separate from the integer nTaskId.
            Property(x => x.TaskIdent).HasColumnName("cTaskId").IsOptional().HasColumnType("nvarchar").HasMaxLength(100); // nvarchar(100);
            // Rowversion is a concurrency token: EF adds it to the WHERE clause of updates and
            // deletes, so a row changed by someone else in the meantime makes SaveChanges fail
            // with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed); // timestamp(8) // row version
        }
    }
}
