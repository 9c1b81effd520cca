/*
 * Declares a named group keyed by MerkmalGruppeId, with a nullable Sort that may stay unset.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System;
    
    public interface IChararisticGroup : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int MerkmalGruppeId { get; set; }

        string Name { get; set; }

        Nullable<int> Sort { get; set; }
    }
}
