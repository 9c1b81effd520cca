using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Formular;
using Torlenex.JTLWawi.Modell.V100000.Formular;

namespace Torlenex.JTLWawi.Repositories.Formular
{
    /// <summary>
    /// Repository der Entität <see cref="IFormularAttachmentData"/>.
    /// </summary>
    public interface IFormularAttachmentDataRepository : IEntityRepository<IFormularAttachmentData, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IFormularFaxSettings"/>.
    /// </summary>
    public interface IFormularFaxSettingsRepository : IEntityRepository<IFormularFaxSettings, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IFormularMailSettings"/>.
    /// </summary>
    public interface IFormularMailSettingsRepository : IEntityRepository<IFormularMailSettings, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IFormularMailTemplateAttachment"/>.
    /// </summary>
    public interface IFormularMailTemplateAttachmentRepository : IEntityRepository<IFormularMailTemplateAttachment, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IFormularPrintSettings"/>.
    /// </summary>
    public interface IFormularPrintSettingsRepository : IEntityRepository<IFormularPrintSettings, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IFormular"/>.
    /// </summary>
    public interface IFormularRepository : IEntityRepository<IFormular, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IFormularTemplateData"/>.
    /// </summary>
    public interface IFormularTemplateDataRepository : IEntityRepository<IFormularTemplateData, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IFormularTemplate100000"/>.
    /// </summary>
    public interface IFormularTemplateRepository : IEntityRepository<IFormularTemplate100000, int>
    {
    }
}
