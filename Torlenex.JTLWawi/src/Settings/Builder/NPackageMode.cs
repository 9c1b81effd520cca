/*
 * Package modes with explicit values 0 to 4; Standard, at 0, is the default value.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    public enum NPackageMode
    {
        Standard = 0,
        SplittAuftrag = 1,
        Packtisch = 2,
        SplittBoxen = 3,
        BoxPartDeliveryWithoutSplit = 4
    }
}
