/*
 * Kind of job a JobIdentity describes; Quartz is the default.
 */
namespace Torlenex.QuareZo3.AddInView
{
    public enum JobType
    {
        Quartz = 0,
        Scheduler = 1
    }
}
