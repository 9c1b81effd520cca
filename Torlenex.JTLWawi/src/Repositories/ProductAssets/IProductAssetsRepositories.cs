using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductAssets;

namespace Torlenex.JTLWawi.Repositories.ProductAssets
{
    /// <summary>
    /// Repository der Entität <see cref="IMediaFileAttribute"/>.
    /// </summary>
    public interface IMediaFileAttributeRepository : IEntityRepository<IMediaFileAttribute, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IMediaFileLanguage"/>.
    /// </summary>
    public interface IMediaFileLanguageRepository : IEntityRepository<IMediaFileLanguage, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IMediaFile"/>.
    /// </summary>
    public interface IMediaFileRepository : IEntityRepository<IMediaFile, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IMediaFileShop"/>.
    /// </summary>
    public interface IMediaFileShopRepository : IEntityRepository<IMediaFileShop, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IMediaServerDirectory"/>.
    /// </summary>
    public interface IMediaServerDirectoryRepository : IEntityRepository<IMediaServerDirectory, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IMediaServerFile"/>.
    /// </summary>
    public interface IMediaServerFileRepository : IEntityRepository<IMediaServerFile, int>
    {
    }
}
