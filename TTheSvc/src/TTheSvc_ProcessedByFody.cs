/*
 * Declares an internal class that holds only two version strings, with a block of compiler
 * warnings turned off before it and turned back on after it, so the class raises none of those
 * warnings.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0105
#pragma warning disable 1574
#pragma warning disable CS0067
#pragma warning disable CS0169
#pragma warning disable CS0414
#pragma warning disable XG0030
#pragma warning disable XG0031
using System;
internal class TTheSvc_ProcessedByFody
{
    internal const string FodyVersion = "6.6.0.0";
    internal const string Obsolete = "5.3.0.0";

}
#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 0105
#pragma warning restore 1574
#pragma warning restore CS0067
#pragma warning restore CS0169
#pragma warning restore CS0414
#pragma warning restore XG0030
#pragma warning restore XG0031
