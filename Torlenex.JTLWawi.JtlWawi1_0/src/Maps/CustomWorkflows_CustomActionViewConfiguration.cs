/*
 * Maps the vCustomAction view for Entity Framework, with CustomWorkflows as the default schema.
 * The constructor that takes a schema builds the view name and maps each column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CustomWorkflows_CustomActionViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_CustomActionView>
    {
        public CustomWorkflows_CustomActionViewConfiguration() : this("CustomWorkflows")
        { }

        public CustomWorkflows_CustomActionViewConfiguration(string schema)
        {
            ToTable(schema + ".vCustomAction");
            // ObjectId alone is the entity key, so rows with the same object_id are treated as one
            // entity. Unlike the check view, Status is not part of the key.
            HasKey(x => x.ObjectId);
 
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Description).HasColumnName("cDescription").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Objekt1 reads the text column cObjekt and Objekt reads the integer column nObjekt.
            // Both are optional, so either property can hold null.
            Property(x => x.Objekt1).HasColumnName("cObjekt").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Objekt).HasColumnName("nObjekt").IsOptional().HasColumnType("int");
            Property(x => x.PkCol).HasColumnName("cPkCol").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.VersionCode).HasColumnName("cVersionCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // object_id is the only required column here because it is the key.
            Property(x => x.ObjectId).HasColumnName("object_id").IsRequired().HasColumnType("int");
        }
    }
}
