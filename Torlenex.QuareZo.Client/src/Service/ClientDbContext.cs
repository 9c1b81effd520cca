/*
 * EF6 context over the Client and ClientIpAddress tables in the core schema.
 */
namespace Torlenex.QuareZo.Client.Service
{
    using System.Data.Entity;
    using Torlenex.QuareZo.Client.Migrations;

    public class ClientDbContext : DbContext
    {
        #region Public Constructors

        /// <summary>
        /// Runs once per AppDomain before first use, so every instance uses the Migration
        /// initializer, including the forced Initialize call at plugin start.
        /// </summary>
        static ClientDbContext()
        {
            Database.SetInitializer(new Migration());
        }

        public ClientDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        #endregion Public Constructors

        #region Public Properties

        public DbSet<Models.Client> Clients { get; set; }

        public DbSet<Models.ClientIpAddress> ClientIpAddresses { get; set; }

        #endregion Public Properties

        #region Protected Methods

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Each address requires a client, and EF6 conventions turn on cascade delete for
            // required one-to-many relationships, so deleting a client row also removes its
            // addresses.
            modelBuilder.Entity<Models.Client>().HasMany(x => x.InternalIpAddresses).WithRequired(x => x.Client);
            base.OnModelCreating(modelBuilder);
        }

        #endregion Protected Methods
    }
}
