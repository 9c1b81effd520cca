/*
 * Entity for a queue entry. It holds an int Key1, an int Operation, an optional Key2, a Unique
 * string, a Data string and a row version. No Operation values are defined here.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class InteropQueue : EfBaseEntity
    {
        public int Key1 { get; set; }

        public int Operation { get; set; }

        public System.Nullable<int> Key2 { get; set; }

        public string Unique { get; set; }

        public string Data { get; set; }

        public byte[] Rowversion { get; set; }

        public InteropQueue()
        {
        }
    }
}
