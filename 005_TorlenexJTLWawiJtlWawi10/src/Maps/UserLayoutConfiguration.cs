/*
 * Maps UserLayout onto tUserLayout, schema dbo by default, with a database-assigned integer key, a
 * user id, a name and a value. The row version acts as the concurrency token for updates and
 * deletes.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    public class UserLayoutConfiguration : EntityTypeConfiguration<UserLayout>
    {
        public UserLayoutConfiguration() : this("dbo") {}
        
        public UserLayoutConfiguration(string schema)
        {
            ToTable(schema + ".tUserLayout");
            // The key is the identity column alone, so this map sets no uniqueness on user and
            // name, and two layouts with one name for one user are separate entities.
            this.HasKey(x => x.UserLayoutId);
            
            // Properties
            this.Property(x => x.UserLayoutId)
                .HasColumnName(@"kUserLayout")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            
            // A required plain int; no relationship to a user entity is configured here.
            this.Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int");
            
            this.Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            // No maximum length is set for the value, unlike the 255 given for the name.
            this.Property(x => x.Wert)
                .HasColumnName(@"cWert")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar");
            
            // A stale row version makes an update or delete match no row and raise a concurrency
            // error; EF refreshes the value after each save.
            this.Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
