namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    // Members that stood only in copies left out of the build (JtlWawi.1-05-29-00.cs,
    // JtlWawiDbContext.2.cs), moved here because built code uses them.
    public partial class JtlWawiDbContext
    {
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungAttributeKey> BestellungAttributeKeys { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderComment> OrderComments { get; set; }
    }
}
