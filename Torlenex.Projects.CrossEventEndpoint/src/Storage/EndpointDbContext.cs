/*
 * Entity Framework context over workflow registrations and their queued entries. The model links
 * them one-to-many, so each queue entry must reference a registration through
 * WorkflowRegistrationId.
 */
namespace Torlenex.Projects.CrossEventEndpoint.Storage
{
    using System.Data.Entity;

    using Torlenex.Projects.CrossEventEndpoint.Data;

    internal class EndpointDbContext : DbContext
    {
        internal EndpointDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        public DbSet<WorkflowRegistration> Registrations { get; set; }

        public DbSet<WorkflowRegistrationQueue> RegistrationQueues { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<WorkflowRegistrationQueue>();
            // WithRequired makes the foreign key non-nullable, so a queue entry cannot exist
            // without its registration.
            modelBuilder.Entity<WorkflowRegistration>().HasMany(x => x.RegistrationQueue).WithRequired(x => x.Registration).HasForeignKey(k => k.WorkflowRegistrationId);
            
            base.OnModelCreating(modelBuilder);
        }
    }
}
