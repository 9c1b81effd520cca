using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.Builder;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Repositories.ProductManagement;
using Torlenex.JTLWawi.Services;

namespace Torlenex.JTLWawi.Features
{
    /// <summary>
    /// a feature interface to support category image management
    /// </summary>
    public interface IKategorieBilderServiceFeature : IProductService, ISupportFeatures<IBaseService>
    {
        /// <summary>
        /// Sets the category image.
        /// </summary>
        /// <param name="categoryId"></param>
        /// <param name="imagePath"></param>
        /// <param name="nr"></param>
        /// <param name="identitifier"></param>
        void SetCategoryImage(int categoryId, Uri imagePath, int? nr = null, params KeyValuePair<NAdditionalTextIdentifier, int>[] identitifier);
    }
}
