/*
 * Connects the Formular print settings entity to the shared generic repository base, since the
 * class declares nothing but its constructor.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.Formular;
using Torlenex.JTLWawi.Repositories.Formular;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class FormularPrintSettingsRepository : EntityRepositoryBase<IFormularPrintSettings, Entities.FormularPrintSettings, int>,
        IFormularPrintSettingsRepository
    {
        /// <summary>
        /// Only forwards the context to the base.
        /// </summary>
        public FormularPrintSettingsRepository(DbContext context) : base(context)
        {
        }
    }
}
