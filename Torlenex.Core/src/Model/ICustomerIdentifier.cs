/*
 * Describes a read-only customer identifier that can be checked for equality against another
 * identifier or against a plain string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;


namespace Torlenex.Core.Model
{
    public interface ICustomerIdentifier : IEquatable<ICustomerIdentifier>, IEquatable<String>
    {
        String InternalIdentifier { get; }
        [MaxLength(150)]
        String Identifier { get; }
        [MaxLength(100)]
        String CustomerNumber { get; }
    }
}
