/*
 * Exposes Formular mail template attachment entities through the shared generic repository base
 * and the matching repository interface, with no extra logic.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.Modell.Formular;
using Torlenex.JTLWawi.Repositories.Formular;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// Records are keyed by int.
    /// </summary>
    public class FormularMailTemplateAttachmentRepository : EntityRepositoryBase<IFormularMailTemplateAttachment, Entities.FormularMailTemplateAttachment, int>,
        IFormularMailTemplateAttachmentRepository
    {
        public FormularMailTemplateAttachmentRepository(DbContext context) : base(context)
        {
        }
    }
}
