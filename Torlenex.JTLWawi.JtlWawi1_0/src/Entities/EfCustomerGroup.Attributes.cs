using System;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Attribute access by key is not offered on this entity (as on Order); the attributes are read
    /// through the Attribute collection.
    /// </summary>
    public partial class EfCustomerGroup
    {
        bool IKundenGruppe.ExistAttribute(string key)
        {
            throw new NotSupportedException();
        }

        string IKundenGruppe.GetAttribute(string name)
        {
            throw new NotSupportedException();
        }

        T? IKundenGruppe.GetAttribute<T>(string name, IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        bool IKundenGruppe.RemoveAttribute(string key)
        {
            throw new NotSupportedException();
        }

        void IKundenGruppe.SetAttribute(string key, string value)
        {
            throw new NotSupportedException();
        }

        void IKundenGruppe.SetAttribute<T>(string key, T? value, IFormatProvider provider)
        {
            throw new NotSupportedException();
        }
    }
}
