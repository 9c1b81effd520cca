namespace Torlenex.Projects.JtlWorkflow.Connector
{
    // ReSharper disable once CheckNamespace
    public static class AssemblyInfo
    {
        public const string AssemblyTitle = "QuareZo JTLWawi Workflow Check";

        public const string AssemblyId = "680848E4-B153-4D45-9B48-C5B03BA8D3BB";

        public const string JobName = "CheckJob";

        /// <summary>
        /// Format string where {0} is filled per trigger, e.g. 5 gives "CheckJobTrigger_5".
        /// </summary>
        public const string TriggerName = "CheckJobTrigger_{0}";

        public const string AssemblyJobGroup = "JtlWawiWorkflowCheck";
    }
}
