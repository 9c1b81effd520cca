using Catel.Data;
using System.Collections.Generic;
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell.V101000.ProductManagement
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    public interface IArticle101000 : Modell.V100080.IArtikel100080
    {
        /// <summary>
        /// State
        /// </summary>
        int? StateId { get; set; }

        /// <summary>
        /// State
        /// </summary>
        Modell.ProductManagement.IState State { get; set; }

        /// <summary>
        /// SubState
        /// </summary>
        IEnumerable<Modell.ProductManagement.IArticleState> SubStateProducts { get; }

        /// <summary>
        /// SubState
        /// </summary>
        IEnumerable<Modell.ProductManagement.IArticleState> ParentStateProducts { get; }
    }
}
