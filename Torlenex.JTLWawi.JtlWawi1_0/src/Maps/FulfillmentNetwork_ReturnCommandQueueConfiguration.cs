/*
 * Maps the return command queue entity onto the tReturnCommandQueue table for Entity Framework 6.
 * It sets the column name, SQL type, nullability and string length of each property. The
 * parameterless constructor chains to the schema constructor with FulfillmentNetwork, so both
 * paths run the same mapping and only the schema prefix differs. The configuration takes effect
 * once it is registered with a model builder, before the model is first built.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_ReturnCommandQueueConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ReturnCommandQueue>
    {
        /// <summary>
        /// Defaults the schema, so the table resolves to FulfillmentNetwork.tReturnCommandQueue.
        /// </summary>
        public FulfillmentNetwork_ReturnCommandQueueConfiguration() : this("FulfillmentNetwork") { }
        public FulfillmentNetwork_ReturnCommandQueueConfiguration(string schema)
        {
            // The schema and table name are joined with a dot, which Entity Framework splits into
            // schema and table; for example, schema "Archive" gives Archive.tReturnCommandQueue.
            ToTable(schema + ".tReturnCommandQueue");
            HasKey(x => x.ReturnCommandQueueId);

            // Identity means SQL Server assigns the key on insert and Entity Framework reads it
            // back, so a value set on a new entity is not written.
            Property(x => x.ReturnCommandQueueId)
                .HasColumnName("kReturnCommandQueue")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ModificationDate)
                .HasColumnName("dModificationDate")
                .IsRequired()
                .HasColumnType("datetimeoffset");
            Property(x => x.CreatedAt)
                .HasColumnName("dCreatedAt")
                .IsRequired()
                .HasColumnType("datetimeoffset");
            Property(x => x.ProcessedAt)
                .HasColumnName("dProcessedAt")
                .IsOptional()
                .HasColumnType("datetimeoffset");
            Property(x => x.SessionId)
                .HasColumnName("cSessionId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.RequestId)
                .HasColumnName("cRequestId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // Type, State, Role, Target and Event are stored as tinyint, so each value must fit in
            // the range 0 to 255.
            Property(x => x.Type)
                .HasColumnName("nType")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.State)
                .HasColumnName("nState")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.Role)
                .HasColumnName("nRole")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.Target)
                .HasColumnName("nTarget")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.Event)
                .HasColumnName("nEvent")
                .IsRequired()
                .HasColumnType("tinyint");
            // Unlike the other string columns, Data and ErrorMessage get no maximum length here;
            // Data is required, while ErrorMessage may be null.
            Property(x => x.Data)
                .HasColumnName("cData")
                .IsRequired()
                .HasColumnType("nvarchar");
            Property(x => x.ErrorMessage)
                .HasColumnName("cErrorMessage")
                .IsOptional()
                .HasColumnType("nvarchar");
            Property(x => x.Priority)
                .HasColumnName("nPriority")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.DataType)
                .HasColumnName("cDataType")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.RmRetoureId)
                .HasColumnName("kRmRetoure")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.ReturnId)
                .HasColumnName("cReturnId")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
        }
    }
}
