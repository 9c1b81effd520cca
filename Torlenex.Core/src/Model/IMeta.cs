/*
 * Holds settable Description, KeyWords and Title strings.
 */
namespace Torlenex.Core.Model
{
    public interface IMeta
    {
        string Description { get; set; }

        string KeyWords { get; set; }

        string Title { get; set; }
    }
}
