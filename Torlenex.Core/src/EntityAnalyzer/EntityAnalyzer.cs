/*
 * Turns a type into entity metadata in one of two modes: nested, listing the type's own entity
 * properties, or flattened, listing leaf properties reached through child entities. The service
 * checks the type and builds an EntityMetaData with the flatten flag set to match the method
 * called. The generic extensions forward to the service with strict left at its default of true.
 * EntityMetaData reads type-level display info when it is built. It builds its property list
 * lazily on the first read of one of its two explicit Properties views and caches it. Only the
 * view that matches the flag works; the other throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Catel.Services;

using Torlenex.Core.Attributes;
using Torlenex.Mvvm.ComponentModel;
using Torlenex.Mvvm.Services;

namespace Torlenex.Core.EntityAnalyzer {
    internal class EntityAnalyzer : ServiceBase, IEntityAnalyzer {
        /// <summary>
        /// With strict on, a type that is not an entity is rejected with ArgumentNullException, not
        /// ArgumentException. With strict off, any non-null type is accepted.
        /// </summary>
        public IEntityMetaData ReflectEntityMetaData(Type entityType, Guid? forIdentity = default, bool strict = true) {
            if (entityType == null) throw new ArgumentNullException(nameof(entityType));
            if (strict && !entityType.IsEntity())
                throw new ArgumentNullException(nameof(entityType), $"Das übergebende Object ist keine Entität, entweder mit dem {nameof(EntityAttribute)} versehen, oder den Parameter {nameof(strict)} auf false setzen.");
            // flatten=false: only IEntityMetaData.Properties can be read on the result.
            return new EntityMetaData(this, entityType, forIdentity,strict,false);
        }

        public IFlattenEntityMetaData ReflectEntityMetaDataFlatten(Type entityType, Guid? forIdentity = default, bool strict = true) {
            if (entityType == null) throw new ArgumentNullException(nameof(entityType));
            if (strict && !entityType.IsEntity())
                throw new ArgumentNullException(nameof(entityType), $"Das übergebende Object ist keine Entität, entweder mit dem {nameof(EntityAttribute)} versehen, oder den Parameter {nameof(strict)} auf false setzen.");
            // flatten=true: only IFlattenEntityMetaData.Properties can be read on the result.
            return new EntityMetaData(this, entityType, forIdentity,strict,true);
        }
    }

    public static class EntityAnalyzerExtensions {
        /// <summary>
        /// No strict argument is passed, so T must be an entity or the call throws.
        /// </summary>
        public static IEntityMetaData ReflectEntityMetaData<T>(this IEntityAnalyzer entityAnalyzer, Guid? forIdentity = default)
            where T : class {
            if (entityAnalyzer == null) throw new ArgumentNullException(nameof(entityAnalyzer));
            return entityAnalyzer.ReflectEntityMetaData(typeof(T), forIdentity);
        }

        public static IFlattenEntityMetaData ReflectEntityMetaDataFlatten<T>(this IEntityAnalyzer entityAnalyzer, Guid? forIdentity = default)
            where T : class {
            if (entityAnalyzer == null) throw new ArgumentNullException(nameof(entityAnalyzer));
            return entityAnalyzer.ReflectEntityMetaDataFlatten(typeof(T), forIdentity);
        }
    }

    /// <summary>
    /// Implements both views, but one instance serves only the view chosen by _flatten.
    /// </summary>
    internal class EntityMetaData :IEntityMetaData, IFlattenEntityMetaData {
        private readonly EntityAnalyzer _entityAnalyzer;
        private readonly Type _entityType;
        private readonly bool _flatten;
        private readonly Guid? _forIdentity;
        private readonly bool _strict;

        private IEntityPropertyMetaData[] _entityProperties;

        private IFlattenEntityPropertyMetaData[] _flattenEntityProperties;

        /// <summary>
        /// Creates an EntityMetaData-Object
        /// </summary>
        public EntityMetaData(EntityAnalyzer entityAnalyzer, Type entityType, Guid? forIdentity, bool strict,bool flatten) {
            _entityAnalyzer = entityAnalyzer;
            _entityType = entityType;
            _forIdentity = forIdentity;
            _strict = strict;
            _flatten = flatten;
            // Type-level display info for the same identity; Order is not taken over here.
            DisplayAttributeExtension.TryGetDisplayInfo(entityType, out var displayData,_forIdentity);
            Name = displayData.Name;
            Description = displayData.Description;
            GroupName = displayData.GroupName;
            ShortName = displayData.ShortName;
            Prompt = displayData.Prompt;
        }

        public string Name { get; }
        public string Description { get; }
        public string GroupName { get; }
        public string ShortName { get; }
        public string Prompt { get; }
        

        /// <summary>
        /// Gives "FullName, AssemblyName" without version or key. For example, type Shop.Invoice in
        /// assembly Shop gives "Shop.Invoice, Shop". For a dynamic assembly only the FullName is
        /// returned.
        /// </summary>
        public string EntityName {
            get {
                var sb = new System.Text.StringBuilder();

                var assembly = _entityType.Assembly;
                sb.Append(_entityType.FullName);
                if (assembly.IsDynamic) return sb.ToString();
                sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, ", {0}", assembly.GetName().Name);
                return sb.ToString();
            }
        }

        public bool IsObsolete { get; }
        public string ObsoleteMessage { get; }

        IEntityPropertyMetaData[] IEntityMetaData.Properties {
            // Built on first read and kept, so later reads return the same array instance.
            get { return _entityProperties ?? (_entityProperties = GenerateEntityProperties()); }
        }

        /// <summary>
        /// ToArray runs the lazy tree walk once. The result is cached like the nested list.
        /// </summary>
        IFlattenEntityPropertyMetaData[] IFlattenEntityMetaData.Properties => _flattenEntityProperties ?? (_flattenEntityProperties = GenerateFlattenEntityProperties().ToArray());

        public Type CreateType() {
            return _entityType;
        }

        public IEntityViewModel CreateViewModel() {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Nested mode: one metadata object per public instance property marked as entity or child
        /// entity, with no recursion into child types.
        /// </summary>
        private IEntityPropertyMetaData[] GenerateEntityProperties() {
            if (_flatten) throw new NotSupportedException();
            return
                _entityType.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                    .Where(propertyInfo => propertyInfo.IsEntityProperty() || propertyInfo.IsChildEntityProperty())
                    .Select(
                        propertyInfo =>
                            new EntityPropertyMetaData(_entityAnalyzer, _entityType, propertyInfo, _forIdentity, _strict,_flatten))
                    .Cast<IEntityPropertyMetaData>()
                    .ToArray();
        }

        private IEnumerable<IFlattenEntityPropertyMetaData> GenerateFlattenEntityProperties() {
            if (!_flatten) throw new NotSupportedException();
            return WalkPropertyTree(_entityType, null);
        }

        /// <summary>
        /// Leaves are entity properties whose type is not itself an entity. Child-entity properties
        /// and entity-typed entity properties are descended into. Properties that match neither are
        /// skipped.
        /// </summary>
        private IEnumerable<IFlattenEntityPropertyMetaData> WalkPropertyTree(Type typeToAnalyze, IList<PropertyInfo> parentPropertyInfo) {
            foreach (var propertyInfo in typeToAnalyze.GetProperties(BindingFlags.Instance | BindingFlags.Public)) {
                var propertyType = propertyInfo.PropertyType;
                var propertyTypeIsEntity = propertyType.IsEntity();

                if (propertyInfo.IsEntityProperty() && !propertyTypeIsEntity) {
                    // Leaves always get the root _entityType, not typeToAnalyze, plus the path.
                    // For example, root Invoice → Customer (child) → Name yields a Name leaf with
                    // path [Customer]. A root-level leaf gets a null path.
                    yield return new FlattenEntityPropertyMetaData(_entityAnalyzer, _entityType, propertyInfo, _forIdentity, parentPropertyInfo, _strict, _flatten);
                }
                else if (propertyInfo.IsChildEntityProperty() || (propertyInfo.IsEntityProperty() && propertyTypeIsEntity)) {
                    // Each branch copies the path before adding to it, so sibling branches and the
                    // leaves already yielded never share a list. At the root the path is null.
                    // A type already on the current path is not opened again.
                    if (propertyType == _entityType || (parentPropertyInfo != null && parentPropertyInfo.Any(p => p.PropertyType == propertyType))) continue;
                    var newList = parentPropertyInfo == null ? new List<PropertyInfo>() : new List<PropertyInfo>(parentPropertyInfo);
                    newList.Add(propertyInfo);
                    // Recursion uses nested iterators, so a branch is only walked when the caller
                    // enumerates that far.
                    foreach (var flattenEntityPropertyMetaData in WalkPropertyTree(propertyType, newList)) {
                        yield return flattenEntityPropertyMetaData;
                    }
                }
            }
        }
    }
}
