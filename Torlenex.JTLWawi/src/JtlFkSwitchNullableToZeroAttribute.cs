/*
 * Marker attribute for properties only; it carries no data, just presence.
 */
using System;

namespace Torlenex.JTLWawi
{
    [AttributeUsage(AttributeTargets.Property)]
    public class JtlFkSwitchNullableToZeroAttribute : Attribute
    {
        public JtlFkSwitchNullableToZeroAttribute()
        {
        }
    }
}
