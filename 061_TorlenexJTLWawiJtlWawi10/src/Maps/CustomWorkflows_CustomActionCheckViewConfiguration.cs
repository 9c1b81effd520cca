/*
 * Tells Entity Framework how to read the vCustomActionCheck view. The parameterless constructor
 * passes the CustomWorkflows schema to the second constructor, which builds the full view name and
 * sets each column's name, type and length.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CustomWorkflows_CustomActionCheckViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_CustomActionCheckView>
    {
        public CustomWorkflows_CustomActionCheckViewConfiguration() : this("CustomWorkflows")
        { }

        public CustomWorkflows_CustomActionCheckViewConfiguration(string schema)
        {
            ToTable(schema + ".vCustomActionCheck");
            // Status and ObjectId together form the entity key. Entity Framework treats rows that
            // share both values as the same entity.
            HasKey(x => new { x.Status,  x.ObjectId});
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Description).HasColumnName("cDescription").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.VersionCode).HasColumnName("cVersionCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Objekt1 reads the text column cObjekt, and Objekt below reads the integer column
            // nObjekt. They are separate columns despite their similar names.
            Property(x => x.Objekt1).HasColumnName("cObjekt").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Objekt).HasColumnName("nObjekt").IsOptional().HasColumnType("int");
            Property(x => x.PkCol).HasColumnName("cPkCol").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.ParamCount).HasColumnName("nParamCount").IsOptional().HasColumnType("int");
            Property(x => x.NotAllowedParamTypesInAction).HasColumnName("cNotAllowedParamTypesInAction").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // IsUnicode(false) together with varchar keeps Status a non-Unicode string of at most
            // 5 characters. It is required because it forms part of the key.
            Property(x => x.Status).HasColumnName("Status").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(5);
            Property(x => x.ObjectId).HasColumnName("object_id").IsRequired().HasColumnType("int");
        }
    }
}
