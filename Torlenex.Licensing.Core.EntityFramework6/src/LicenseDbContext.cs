/*
 * Entity Framework 6 context over the license, error, metadata and lock tables. Its static
 * constructor installs Migrator as the database initializer once for the type, before any instance
 * is used.
 */
namespace Torlenex.Licensing.Core.EntityFramework6 {
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure.Annotations;
    using Migrations;

    internal class LicenseDbContext : DbContext {
        static LicenseDbContext() {
            Database.SetInitializer<LicenseDbContext>(new Migrator());
        }

        public LicenseDbContext(string nameOrConnectionString) : base(nameOrConnectionString) { }

        public LicenseDbContext() : base("data source=.;initial catalog=QuareZo_Licensing;user id=sa;Password=<password>;") { }

        public DbSet<LicenseDbData>   LicenseDatas    { get; set; }
        public DbSet<LicesenseError>  LicesenseErrors { get; set; }
        public DbSet<LicesenseMetaData>  MetaData { get; set; }
        public DbSet<LicenseLock>     Locks           { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder) {
            base.OnModelCreating(modelBuilder);
            // Base64Document, License and IsDeleted get no columns. LicenseId is required and
            // carries a unique index, so at most one row per license id can be saved, which the
            // SingleOrDefault lookups in the store depend on.
            modelBuilder.Entity<LicenseDbData>().Ignore(x => x.Base64Document).Ignore(x => x.License).Ignore(x => x.IsDeleted).Property(x => x.LicenseId).IsRequired()
                .HasColumnAnnotation("Index", new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute("IX_LicenseId") {IsUnique = true}));
            modelBuilder.Entity<LicenseDbData>()
                .Property(x => x.Document);
        }
    }
}
