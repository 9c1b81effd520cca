// An IPropertyInfo over a reflection property, used by ColumnMappingCollection's PropertyInfo indexer and
// ColumnMapping.Create. Two of them are equal when they wrap the same property
// under the same parent, which the collection's dictionary lookup relies on.
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;

namespace SharedJtlWawiDb1_0.Ef
{
    public sealed class RealPropertyInfo : IPropertyInfo
    {
        /// <summary>
        /// Never null, because the constructor throws ArgumentNullException otherwise. Parent may
        /// be null for a top-level property.
        /// </summary>
        readonly PropertyInfo _property;

        public RealPropertyInfo(PropertyInfo property, IPropertyInfo parent)
        {
            _property = property ?? throw new ArgumentNullException(nameof(property));
            Parent = parent;
        }

        public string Name => _property.Name;
        /// <summary>
        /// Dotted path through the parents: Street under a parent whose FullName is Address gives
        /// Address.Street. With no parent it is just Street.
        /// </summary>
        public string FullName => Parent == null ? Name : Parent.FullName + "." + Name;
        /// <summary>
        /// Returns -1 when the property has no MaxLength attribute.
        /// </summary>
        public int MaxLength => GetCustomAttribute<MaxLengthAttribute>(true)?.Length ?? -1;
        public Type PropertyType => _property.PropertyType;
        public bool CanWrite => _property.CanWrite;
        public bool HasColumnMapping => GetCustomAttribute<ColumnAttribute>(true) != null;
        /// <summary>
        /// True only for DatabaseGenerated with the Identity option. A missing attribute, None or
        /// Computed give false.
        /// </summary>
        public bool IsIdentity => GetCustomAttribute<DatabaseGeneratedAttribute>(true)?.DatabaseGeneratedOption == DatabaseGeneratedOption.Identity;
        public IPropertyInfo Parent { get; }

        public object GetValue(object obj) => _property.GetValue(obj);
        public void SetValue(object obj, object value) => _property.SetValue(obj, value);
        public T GetCustomAttribute<T>(bool inherit) where T : Attribute => _property.GetCustomAttribute<T>(inherit);

        /// <summary>
        /// Only another RealPropertyInfo can be equal. Parent is compared with the static
        /// object.Equals, so two wrappers with null parents are equal when they wrap the same
        /// property.
        /// </summary>
        public bool Equals(IPropertyInfo other)
            => other is RealPropertyInfo real && real._property == _property && Equals(real.Parent, Parent);
        public override bool Equals(object obj) => Equals(obj as IPropertyInfo);
        public override int GetHashCode() => _property.GetHashCode() ^ (Parent?.GetHashCode() ?? 0);
        public override string ToString() => FullName;
    }
}
