/*
 * Entity Framework row class for a news entry with a creation value, subject, text, picture and
 * Inet value, all of them strings, plus a row version.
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
    public class News : EfBaseEntity
    {
        /// <summary>
        /// The id is nullable, unlike the non-null keys of most entities here.
        /// </summary>
        public int? NewsId { get; set; }
        public string Erstellt { get; set; }
        public string Betreff { get; set; }
        public string Text { get; set; }
        public string Picture { get; set; }
        /// <summary>
        /// Inet is a string here, whereas MediaFileShop stores its Inet as a bool.
        /// </summary>
        public string Inet { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
