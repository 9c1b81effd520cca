/*
 * Byte-backed choice between PrePlugin (0) and PostPlugin (1).
 */
namespace Torlenex.Projects.SupplyConnect.Data
{
    public enum FilterStage : byte
    {
        PrePlugin = 0,
        PostPlugin = 1
    }
}
