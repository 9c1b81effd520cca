/*
 * Holds one product's catalog rows grouped by language, together with its price row, stock row and
 * lists of related files. The constructor seeds the dictionary with the first language's rows and
 * takes the group number from the first row's DBLNR column. SetData appends more rows per language
 * and fills the group number only while it is still empty. DataRows wraps the same dictionary, so
 * rows added later through SetData show up in it. The file lists are exposed both as mutable lists
 * and as read-only collections of the same instances.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Torlenex.Projects.ScSoftCarrierSource.Services
{
    [DebuggerDisplay("{" + nameof(ProductNumber) + "}, GroupNumber: {" + nameof(GroupNumber) + "}")]
    internal class CatalogData : ICatalogData
    {
        private readonly List<FileInfo> _assets = new List<FileInfo>();
        private readonly Dictionary<SoftCarrierLanguage, IList<DataRow>> _data = new Dictionary<SoftCarrierLanguage, IList<DataRow>>();
        private readonly List<FileInfo> _images = new List<FileInfo>();

        private readonly List<FileInfo> _rtfs = new List<FileInfo>();

        public CatalogData(string productNumber, SoftCarrierLanguage language, DataRow[] baseData, DataRow priceData, DataRow stockData, DateTime? date = null)
        {
            PriceRow = priceData;
            StockRow = stockData;
            ProductNumber = productNumber;
            // baseData must not be null, since ToList throws on null; an empty array leaves the
            // language with an empty list and GroupNumber null.
            _data.Add(language, baseData.ToList());
            // A missing date is stored as DateTime.MaxValue, which no other DateTime exceeds.
            this.Date = date ?? DateTime.MaxValue;
            this.DataRows = new ReadOnlyDictionary<SoftCarrierLanguage, IList<DataRow>>(_data);
            var dataRow = baseData.FirstOrDefault();
            if (dataRow != null)
            {
                // The row must have a DBLNR column or the indexer throws; a DBNull cell gives an
                // empty string, which SetData still treats as unset.
                this.GroupNumber = dataRow["DBLNR"]?.ToString();
            }
        }

        public string ProductNumber { get; }
        public string GroupNumber { get; private set; }

        public DateTime Date { get; }

        public IReadOnlyDictionary<SoftCarrierLanguage, IList<DataRow>> DataRows { get; }

        public DataRow PriceRow { get; }

        public DataRow StockRow { get; }

        public IList<FileInfo> RtfFile => _rtfs;

        public IList<FileInfo> Assets => _assets;

        public IList<FileInfo> Images => _images;

        public IReadOnlyCollection<FileInfo> GetAssets()
        {
            return _assets;
        }

        public IReadOnlyCollection<FileInfo> GetImages()
        {
            return _images;
        }

        public IReadOnlyCollection<FileInfo> GetRtfs()
        {
            return _rtfs;
        }

        public void SetData(SoftCarrierLanguage lang, DataRow row)
        {
            // The first row for a language creates its list, so later rows for that language
            // append to it.
            if (!_data.ContainsKey(lang))
            {
                _data.Add(lang, new List<DataRow>());
            }

            _data[lang].Add(row);

            // Only the first non-empty DBLNR value is kept; later rows never overwrite it.
            if (string.IsNullOrEmpty(GroupNumber))
            {
                GroupNumber = row["DBLNR"]?.ToString();
            }
        }
    }
}
