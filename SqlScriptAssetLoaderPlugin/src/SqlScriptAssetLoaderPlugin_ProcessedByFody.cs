/*
 * Declares two internal constant version strings tied to the Fody library.
 */
using System;

// ReSharper disable InconsistentNaming
class SqlScriptAssetLoaderPlugin_ProcessedByFody
{
    internal const string FodyVersion = "6.6.0.0";
    internal const string Obsolete = "5.3.0.0";
}
