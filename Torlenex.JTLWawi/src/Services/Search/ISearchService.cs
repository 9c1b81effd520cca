namespace Torlenex.JTLWawi.Services.Search
{
    using System;
    using System.Threading.Tasks;

    using Catel.Services;

    using Torlenex.JTLWawi.Modell;

    /// <summary>
    /// Provides basic searching in several data sources.
    /// </summary>
    /// <typeparam name="TEntity">The type of the desired result.</typeparam>
    public interface ISearchService<TEntity> : IService, IDisposable
    {
        #region Properties

        /// <summary>
        /// Gets or sets the selected entity.
        /// </summary>
        TEntity SelectedEntity { get; set; }

        /// <summary>
        /// Gets or sets the selected tenant.
        /// </summary>
        IMandant Tenant { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Searches for a <typeparamref name="TEntity"/> and displays the result to the user.
        /// </summary>
        /// <returns>true if at least one result got selected, otherwise false.</returns>
        Task<bool> DetermineAsync();

        #endregion
    }
}
