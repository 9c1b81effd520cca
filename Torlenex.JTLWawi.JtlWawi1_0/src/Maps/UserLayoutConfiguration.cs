/*
 * Maps saved user layouts to dbo.tUserLayout by default, one row per kUserLayout that the database
 * assigns. Each row holds a user id, a name of up to 255 characters and a value in cWert.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class UserLayoutConfiguration : EntityTypeConfiguration<UserLayout>
    {
        public UserLayoutConfiguration() 
            : this("dbo")
        {
        }
 
        public UserLayoutConfiguration(string schema) 
        {
            ToTable(schema + ".tUserLayout");
            // The identity column alone is the key, so nothing in this mapping stops one user from
            // having several rows with the same name.
            HasKey(x => x.UserLayoutId);

            Property(x => x.UserLayoutId).HasColumnName(@"kUserLayout").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BenutzerId)  .HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Name)        .HasColumnName(@"cName").IsRequired().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(255);
            // Unlike cName, cWert has no maximum length set.
            Property(x => x.Wert)        .HasColumnName(@"cWert").IsRequired().IsUnicode(true).HasColumnType("nvarchar");
            Property(x => x.Rowversion)  .HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).HasMaxLength(8);

            InitializePartial();
        }
        
        partial void InitializePartial();
    }
}
