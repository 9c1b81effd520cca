/*
 * Base contract for model entities, adding cache invalidation to feature support.
 */
namespace Torlenex.JTLWawi.Modell
{

	public interface IEntity : ISupportFeatures<IEntity>
	{
        void InvalidateCache();
	}
}
