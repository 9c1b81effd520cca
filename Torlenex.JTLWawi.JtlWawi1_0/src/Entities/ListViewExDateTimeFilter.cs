/*
 * Holds a list view id with a nullable date Value and a nullable SelectedIndex, both of which may
 * be unset.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ListViewExDateTimeFilter : EfBaseEntity
    {
        public int ListViewId { get; set; }
        public DateTime? Value { get; set; }
        public int? SelectedIndex { get; set; }
        public byte[] Rowversion { get; set; }
    }

}
