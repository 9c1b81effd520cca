/*
 * A string-to-string dictionary that also carries a key and a target father name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torlenex.Core.Store.Model
{
    internal class ProductGrouping : Dictionary<string, string>, IProductGrouping
    {
        public string Key { get; set; }

        public string TargetFatherName { get; set; }
    }
}
