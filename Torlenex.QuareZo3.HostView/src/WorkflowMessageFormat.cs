/*
 * Message formats a workflow job may receive, stored as a byte.
 */
namespace Torlenex.QuareZo3.HostView {
    public enum WorkflowMessageFormat : byte {
        Xml,
        Json,
        Raw
    }
}
