/*
 * Binds the Formular mail settings entity to the shared generic repository base, adding no members
 * of its own beyond the constructor.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.Formular;
using Torlenex.JTLWawi.Repositories.Formular;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// The key type is int.
    /// </summary>
    public class FormularMailSettingsRepository : EntityRepositoryBase<IFormularMailSettings, Entities.FormularMailSettings, int>,
        IFormularMailSettingsRepository
    {
        public FormularMailSettingsRepository(DbContext context) : base(context)
        {
        }
    }
}
