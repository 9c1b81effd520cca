/*
 * Describes where one catalog file lives: its folder, its zipped and unzipped names, the CSV
 * reader settings, a column-to-type map, and a date column name.
 */
using CsvHelper.Configuration;
using System;
using System.Collections.Generic;

namespace Torlenex.Projects.ScSoftCarrierSource
{
    internal interface IFileConfiguration
    {
        CsvHelper.Configuration.Configuration CsvConfiguration { get; }
        IDictionary<string, Type> Structure { get; }
        string TransformDateColumn { get; }
        string UnzippedFile { get; }
        string ZippedEntryFileName { get; }
        string ZippedFile { get; }
        string Folder { get; }
    }
}
