/*
 * Gives one catalog snapshot: its date, data rows grouped per language, a single price row and
 * stock row, and lists of asset, image and RTF files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Torlenex.Projects.ScSoftCarrierSource.Services
{
    internal interface ICatalogData
    {
        DateTime Date { get; }
        /// <summary>
        /// Rows are grouped by language, so one snapshot can carry German and French rows side by
        /// side.
        /// </summary>
        IReadOnlyDictionary<SoftCarrierLanguage, IList<DataRow>> DataRows { get; }
        DataRow PriceRow { get; }
        DataRow StockRow { get; }
        IReadOnlyCollection<FileInfo> GetAssets();
        IReadOnlyCollection<FileInfo> GetImages();
        IReadOnlyCollection<FileInfo> GetRtfs();
    }
}
