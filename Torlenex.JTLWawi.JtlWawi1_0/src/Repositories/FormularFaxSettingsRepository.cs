/*
 * Exposes FormularFaxSettings as IFormularFaxSettings through the generic EntityRepositoryBase and
 * IFormularFaxSettingsRepository, using int as its last type argument; the constructor only
 * forwards the DbContext.
 */
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Catel.Data;
using Torlenex.JTLWawi.Modell.Formular;
using Torlenex.JTLWawi.Repositories.Formular;
using SharedJtlWawiDb1_0.Repository;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class FormularFaxSettingsRepository : EntityRepositoryBase<IFormularFaxSettings, FormularFaxSettings, int>, IFormularFaxSettingsRepository
    {
        public FormularFaxSettingsRepository(DbContext context) : base(context)
        {
        }
    }
}
