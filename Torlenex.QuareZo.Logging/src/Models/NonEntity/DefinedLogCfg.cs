namespace Torlenex.QuareZo.Logging.Models.NonEntity
{
    using System;

    /// <summary>
    /// One row of the rule grid on the logging settings page: a rule as linked to one target, with its level
    /// flags flattened. LoggingSettingsViewModel fills it in LoadRulesFromDb and writes it back in SaveLogRules.
    /// </summary>
    public class DefinedLogCfg
    {
        public Guid Id { get; set; } = Guid.NewGuid();

        public Guid TargetId { get; set; }

        public string LogType { get; set; }

        public bool Enabled { get; set; } = true;

        public string Pattern { get; set; }

        public bool Final { get; set; }

        public bool Trace { get; set; }

        public bool Debug { get; set; }

        public bool Info { get; set; }

        public bool Warn { get; set; }

        public bool Error { get; set; }

        public bool Fatal { get; set; }
    }
}
