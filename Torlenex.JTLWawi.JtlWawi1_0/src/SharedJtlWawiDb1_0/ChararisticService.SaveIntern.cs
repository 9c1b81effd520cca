using System.Threading.Tasks;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;

namespace SharedJtlWawiDb1_0
{
    internal partial class ChararisticService : EfBaseChararisticService<JtlWawiDbContext, ChararisticService>
    {
        /// <summary>
        /// Writes the pending changes of the context; the number of rows written.
        /// </summary>
        private Task<int> SaveIntern()
        {
            return Context.SaveChangesAsync();
        }
    }
}
