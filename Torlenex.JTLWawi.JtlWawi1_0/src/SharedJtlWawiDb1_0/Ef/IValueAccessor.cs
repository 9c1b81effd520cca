/*
 * Reads and writes one typed value on a target object and reports which directions it supports.
 */
using System;

namespace SharedJtlWawiDb1_0.Ef;

public interface IValueAccessor
{
    Type ValueType { get; }
    bool CanRead { get; }
    object Read(object target);
    bool CanWrite { get; }
    void Write(object target, object value);
}
