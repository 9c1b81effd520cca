namespace Torlenex.Projects.ScUnkownProductResetter.Data
{
    using System.Data.Entity;
    using Catel.Data;

    using Common.Logging;

    using Torlenex.JTLWawi;

    /// <summary>
    /// Context for the reset records, built on the shared base context.
    /// </summary>
    internal class VcResetContext : BaseDbContext
    {
        #region Fields

        private static readonly ILog logger = LogManager.GetLogger(typeof(VcResetContext));

        #endregion

        #region Constructors
        static VcResetContext()
        {
            // Creates and updates the reset table the first time a tenant database is used.
            Database.SetInitializer(new Migrations.Migrator());
        }


        /// <summary>
        /// Initializes a new instance of the<see cref="VcResetContext" /> class.
        /// </summary>
        public VcResetContext()
        {
        }

        /// <summary>
        /// Initializes a new instance of the<see cref="VcResetContext" /> class.
        /// </summary>
        /// <param name="database">The database server name.</param>
        public VcResetContext(string database)
            : base(database)
        {
        }

        /// <summary>
        /// Initializes a new instance of the<see cref="VcResetContext" /> class.
        /// </summary>
        /// <param name="mandantId">The mandant id.</param>
        public VcResetContext(int mandantId)
            : base(mandantId)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the deliveries to reset.
        /// </summary>
        /// <value>The deliveries to reset.</value>
        public DbSet<DeliveryResetModel> DeliveryResets { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// This method is called when the model for a derived context has been initialized, but
        /// before the model has been locked down and used to initialize the context.  The default
        /// implementation of this method does nothing, but it can be overridden in a derived class
        /// such that the model can be further configured before it is locked down.
        /// </summary>
        /// <param name="modelBuilder">The builder that defines the model for the context being created.</param>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Catel properties on the model are excluded from mapping, so they produce no columns
            // and the table matches the migration.
            modelBuilder.Entity<DeliveryResetModel>()
                .IgnoreCatelProperties();
            // Base configuration runs after the ignore rules, so they are already in place.
            base.OnModelCreating(modelBuilder);
        }

        #endregion
    }
}
