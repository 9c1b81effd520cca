/*
 * Entity Framework context for SettingsItem rows. Its static constructor registers Migration as
 * the initializer for this context type before any instance is created.
 */
using Torlenex.SettingsProvider.Migrations;

using System.Data.Entity;

namespace Torlenex.SettingsProvider
{
    internal class SettingsDbContext : DbContext
    {
        #region Konstruktor

        static SettingsDbContext()
        {
            Database.SetInitializer(new Migration());
        }

        public SettingsDbContext()
        {
        }

        public SettingsDbContext(string connection) : base(connection)
        {
            
        }

        #endregion

        #region Überschriebene Methoden

        protected override void OnModelCreating(DbModelBuilder modelBuilder)            
        {
            // SettingsItem is registered explicitly; its table, indexes and column lengths come
            // from that class's attributes.
            modelBuilder.Entity<SettingsItem>();
            base.OnModelCreating(modelBuilder);
        }

        #endregion


        #region Public Properties

        public DbSet<SettingsItem> SettingsItems { get; set; }

        #endregion
    }
}
