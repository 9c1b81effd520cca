/*
 * Internal interface whose only member clears a mode, like ClearMode on IAsset.
 */
namespace Torlenex.Core.Store.Model
{
    internal interface IBillOfMaterial
    {
        void ClearMode();
    }
}
