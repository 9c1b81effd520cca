// Small working replacement for Mindscape.Raygun4Net (not served here), written from its callers in
// 008_RaygunErrorReportingPlugin: the report a client builds for one exception.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Mindscape.Raygun4Net.Messages
{
    /// <summary>One error report.</summary>
    public class RaygunMessage
    {
        public DateTime OccurredOn { get; set; }

        public RaygunMessageDetails Details { get; set; }
    }

    /// <summary>What a report says about the error and where it happened.</summary>
    public class RaygunMessageDetails
    {
        public string MachineName { get; set; }

        public string Version { get; set; }

        public RaygunErrorMessage Error { get; set; }

        public IList<string> Tags { get; set; }

        public IDictionary UserCustomData { get; set; }

        public RaygunIdentifierMessage User { get; set; }
    }
}
