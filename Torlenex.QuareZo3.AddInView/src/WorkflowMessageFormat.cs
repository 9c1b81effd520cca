/*
 * Encoding of a workflow message's text, stored as one byte.
 */
namespace Torlenex.QuareZo3.AddInView
{
    public enum WorkflowMessageFormat: byte
    {
        Xml = 0,
        Json = 1,
        Raw = 2
    }
}
