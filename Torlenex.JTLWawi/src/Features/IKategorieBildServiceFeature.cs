using System;
using Torlenex.JTLWawi.Services;

namespace Torlenex.JTLWawi.Features
{
    /// <summary>
    /// Supports a service to set a category image
    /// </summary>
    public interface IKategorieBildServiceFeature : IProductService, ISupportFeatures<IBaseService>
    {
        /// <summary>
        /// Sets the category image.
        /// </summary>
        /// <param name="kategorieId"></param>
        /// <param name="image"></param>
        /// <param name="validateImage"></param>
        void SetCategoryImage(int kategorieId, Uri image, bool validateImage = false);
    }
}
