/*
 * Entity storing one Attribute and Value string for a Channel, with no integer id of its own.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_SalesChannelAttribute : EfBaseEntity
{
    public string Channel { get; set; }

    public string Attribute { get; set; }

    public string Value { get; set; }
}
