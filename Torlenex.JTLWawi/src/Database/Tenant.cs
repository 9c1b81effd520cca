/*
 * Data holder for the tenant rows that GetTenants reads. Its IEntity members do nothing: there is
 * no cache to invalidate, no feature set is returned, and every feature query answers false.
 */
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Database
{
    class Tenant : IMandant
    {
        #region Implementation of IEntity

        public void InvalidateCache()
        {
            
        }

        public T GetFeatureSet<T>() where T : class, ISupportFeatures<IEntity>
        {
            return null;
        }

        public bool SupportsFeature<T>() where T : class, ISupportFeatures<IEntity>
        {
            return false;
        }

        #endregion

        public string DB { get; set; }

        public int MandantID { get; set; }

        public string Name { get; set; }
    }
}
