/*
 * Entity Framework row class for one key and value pair of options, both strings, with a row
 * version. Nothing here enforces unique keys or non-null values.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Mocks;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class OptionsItem : EfBaseEntity
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
