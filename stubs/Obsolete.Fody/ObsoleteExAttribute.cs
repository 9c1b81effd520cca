// Small working replacement for Obsolete.Fody (not served here), written from the callers: marks a
// member as obsolete with its replacement and the versions from which it is an error and removed.
// Without the weaver it only documents; the compiler does not warn.
using System;

[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
public sealed class ObsoleteExAttribute : Attribute
{
    public string Message { get; set; }

    public string ChangeMessage { get; set; }

    public string ReplacementTypeOrMember { get; set; }

    public string TreatAsErrorFromVersion { get; set; }

    public string RemoveInVersion { get; set; }

    public bool IsRemoved { get; set; }
}
