/*
 * Maps Unit to the tEinheit table and declares its one-to-many link to the per-language rows in
 * UnitLanguage. The constructor sets the table, key and columns, then calls InitializePartial to
 * add the relationship.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    using System.Data.Entity.Infrastructure.Annotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class UnitConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Unit>
    {
        public UnitConfiguration()
            : this("dbo")
        {
        }

        public UnitConfiguration(string schema)
        {
            ToTable(schema + ".tEinheit");
            HasKey(x => x.EinheitId); 

            Property(x => x.EinheitId).HasColumnName("kEinheit").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // intbool is not a SQL Server system type; the name is passed to the model exactly as
            // written.
            Property(x => x.IstUnsichtbar).HasColumnName("nIstUnsichtbar").IsRequired().HasColumnType("intbool");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Runs last so the relationship is added after the key and properties it refers to
            // have been configured.
            InitializePartial();
        }
        
        private void InitializePartial()
        {
            // Each Unit holds many UnitLanguage rows in Sprachen, and each of those requires its
            // Unit through EinheitId, which is also the first part of the UnitLanguage key.
            this.HasMany(x => x.Sprachen).WithRequired(x => x.Unit).HasForeignKey(x => x.EinheitId);
        }
    }
}
