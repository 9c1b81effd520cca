/*
 * Serves Formular template data entities through the shared generic repository base, keyed by int,
 * with nothing added beyond construction.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.Formular;
using Torlenex.JTLWawi.Repositories.Formular;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class FormularTemplateDataRepository : EntityRepositoryBase<IFormularTemplateData, Entities.FormularTemplateData, int>,
        IFormularTemplateDataRepository
    {
        /// <summary>
        /// The context goes straight to the base.
        /// </summary>
        public FormularTemplateDataRepository(DbContext context) : base(context)
        {
        }
    }
}
