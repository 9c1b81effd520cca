/*
 * Abstracts a property that may be nested under a Parent, with reflection-style get, set and
 * attribute lookup, plus column details such as length and identity, and supports equality
 * comparison.
 */
using System;

namespace SharedJtlWawiDb1_0.Ef;

public interface IPropertyInfo : IEquatable<IPropertyInfo>
{
    string Name { get; }
    string FullName { get; }
    int MaxLength { get; }
    Type PropertyType { get; }
    bool CanWrite { get; }

    bool HasColumnMapping { get; }

    bool IsIdentity { get; }

    IPropertyInfo Parent { get; }

    object GetValue(object obj);
    void SetValue(object obj, object value);

    T GetCustomAttribute<T>(bool inherit) where T : Attribute;
}
