/*
 * Kinds of job a JobIdentity can name; Quartz is the default.
 */
namespace Torlenex.QuareZo3.HostView {
    public enum JobType {
        Quartz,
        Scheduler
    }
}
