/*
 * Provides an abstract Entity Framework base for form services, declaring IFormularService and
 * exposing eight form-related repositories. Each repository property calls GetLazyRepository for
 * its interface with the flag true and returns Value; nothing is stored in this class. Unlike the
 * customer base, these properties are not virtual, so a derived class cannot override them and can
 * only hide them with new, which callers holding the base type would bypass. The four constructors
 * forward unchanged to the base, letting a derived service start from a context, a connection, a
 * connection string or all three.
 */
using System.Data;
using System.Data.Entity;
using Torlenex.JTLWawi.Repositories.Formular;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract class EfBaseFormularService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>,
        IFormularService
        where TContext : DbContext
        where TService : EntityFrameworkBaseService<TContext, TService>
    {
        protected EfBaseFormularService(TContext context, IDbConnection databaseConnection, string connString) :
            base(context, databaseConnection, connString)
        {
        }

        protected EfBaseFormularService(TContext oldctx) : base(oldctx)
        {
        }

        protected EfBaseFormularService(IDbConnection databaseConnection) : base(databaseConnection)
        {
        }

        protected EfBaseFormularService(string connString) : base(connString)
        {
        }

        public IFormularAttachmentDataRepository FormularAttachmentDataRepository =>
            GetLazyRepository<IFormularAttachmentDataRepository>(true).Value;

        public IFormularFaxSettingsRepository FormularFaxSettingsRepository =>
            GetLazyRepository<IFormularFaxSettingsRepository>(true).Value;

        public IFormularMailSettingsRepository FormularMailSettingsRepository =>
            GetLazyRepository<IFormularMailSettingsRepository>(true).Value;

        public IFormularMailTemplateAttachmentRepository FormularMailTemplateAttachmentRepository =>
            GetLazyRepository<IFormularMailTemplateAttachmentRepository>(true).Value;

        public IFormularPrintSettingsRepository FormularPrintSettingsRepository =>
            GetLazyRepository<IFormularPrintSettingsRepository>(true).Value;

        public IFormularRepository FormularRepository => GetLazyRepository<IFormularRepository>(true).Value;

        public IFormularTemplateDataRepository FormularTemplateDataRepository =>
            GetLazyRepository<IFormularTemplateDataRepository>(true).Value;

        public IFormularTemplateRepository FormularTemplateRepository =>
            GetLazyRepository<IFormularTemplateRepository>(true).Value;
    }
}
