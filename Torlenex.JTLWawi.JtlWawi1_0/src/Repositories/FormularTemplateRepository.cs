/*
 * Repository for Formular template entities that, unlike its neighbours, exposes them through the
 * IFormularTemplate100000 model interface.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.V100000.Formular;
using Torlenex.JTLWawi.Repositories.Formular;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// The base class receives the model interface, the entity type and an int key.
    /// </summary>
    public class FormularTemplateRepository : EntityRepositoryBase<IFormularTemplate100000, Entities.FormularTemplate, int>,
        IFormularTemplateRepository
    {
        public FormularTemplateRepository(DbContext context) : base(context)
        {
        }
    }
}
