/*
 * Records one changed property as a pair of member paths, one on a database entity type and one on
 * a model entity type, with the old and new values as strings. The expression-based constructors
 * resolve an expression service that turns lambdas or member expressions into path strings. They
 * also store assembly-qualified type names, so a record can round-trip through JSON via the
 * JsonConstructor. Display names and descriptions are resolved lazily: the type name and path are
 * turned back into a PropertyInfo, whose display info is read once and cached. Equality and
 * hashing use only the four type and path strings and ignore the values.
 */
using Catel.IoC;
using Torlenex.Core.Expressions;
using Newtonsoft.Json;
using System;
using System.Linq.Expressions;
using System.Reflection;
using Torlenex.Core.Store.Model;
using Torlenex.Mvvm.ComponentModel;

namespace Torlenex.Core.Store.Protocol
{
    /// <summary>
    /// Generic form that takes both entity types from its type arguments; TValue only types the old
    /// and new values, which the base still stores as strings.
    /// </summary>
    public sealed class ChangedPropertyExpression<TDbEntity, TModelEntity, TValue>
        : ChangedPropertyExpression
    {
        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangedPropertyExpression" /> class.
        /// </summary>
        /// <param name="dbExpression">The database expression.</param>
        /// <param name="modelExpression">The model expression.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        public ChangedPropertyExpression(MemberExpression dbExpression, MemberExpression modelExpression, TValue oldValue = default(TValue), TValue newValue = default(TValue))
            : base(typeof(TDbEntity), typeof(TModelEntity), dbExpression, modelExpression, oldValue, newValue)
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="ChangedPropertyExpression" /> class.
        /// </summary>
        /// <param name="dbExpression">The database expression.</param>
        /// <param name="modelExpression">The model expression.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        public ChangedPropertyExpression(LambdaExpression dbExpression, LambdaExpression modelExpression, TValue oldValue = default(TValue), TValue newValue = default(TValue))
            : base(typeof(TDbEntity), typeof(TModelEntity), dbExpression, modelExpression, oldValue, newValue)
        {
            
        }

        #endregion constructors
 
        /// <summary>
        /// Lets Json.NET rebuild the generic form from the serialized strings, which are passed to
        /// the base unchanged.
        /// </summary>
        [JsonConstructor]
        protected ChangedPropertyExpression(string typeNameDbEntity
                                       , string typeNameModelEntity
                                       , string propertyNameDb
                                       , string propertyNameModel
                                       , string oldValue
                                       , string newValue)
            : base(typeNameDbEntity, typeNameModelEntity, propertyNameDb, propertyNameModel, oldValue, newValue)
        {
        }
    }

    public class ChangedPropertyExpression
        : IEquatable<ChangedPropertyExpression>
    {
        #region fields

        /// <summary>
        /// Set only after both the property and its display data were found, so a later call can
        /// skip the lookup.
        /// </summary>
        private bool _dbInit;
        private PropertyInfo _dbProperty;
        /// <summary>
        /// Display data cached by the lazy initializers and read by the Get... methods.
        /// </summary>
        private DisplayData _displayDataEntity;
        private DisplayData _displayDataModel;
        private bool _modelInit;
        private PropertyInfo _modelProperty;

        #endregion fields

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangedPropertyExpression" /> class.
        /// </summary>
        /// <param name="dbExpression">The database expression.</param>
        /// <param name="modelExpression">The model expression.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        /// <exception cref="System.ArgumentNullException">
        /// dbExpression
        /// or
        /// modelExpression
        /// </exception>
        public ChangedPropertyExpression(Type dbType, Type modelType, MemberExpression dbExpression, MemberExpression modelExpression, object oldValue = null, object newValue = null)
        {
            var resolver = this.GetDependencyResolver();
            var service = resolver.Resolve<IExpressionService>();
            // Both expressions are required because each one yields a member path that
            // InitializeEntity later turns back into a property.
            if (dbExpression == null)
                throw new ArgumentNullException(nameof(dbExpression));

            if (modelExpression == null)
                throw new ArgumentNullException(nameof(modelExpression));
            // Full name plus the assembly's simple name, the form Type.GetType accepts in
            // InitializeEntity; for example, type Shop.Item in assembly Shop.Data becomes
            // "Shop.Item, Shop.Data".
            TypeNameDbEntity = dbType.FullName + ", " + dbType.Assembly.GetName().Name;
            TypeNameModelEntity = modelType.FullName + ", " + modelType.Assembly.GetName().Name;
            // The paths produced here are what InitializeEntity hands back to
            // GenerateMemberExpression, so both must use the same path format.
            PropertyNameDb = service.GetFullMemberPath(dbExpression);
            PropertyNameModel = service.GetFullMemberPath(modelExpression);
            // Only the ToString text of each value is kept, and a null value stays null.
            OldValue = oldValue?.ToString();
            NewValue = newValue?.ToString();
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="ChangedPropertyExpression" /> class.
        /// </summary>
        /// <param name="dbExpression">The database expression.</param>
        /// <param name="modelExpression">The model expression.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        public ChangedPropertyExpression(MemberExpression dbExpression, MemberExpression modelExpression, object oldValue = null, object newValue = null)
            : this(UnwrapType(dbExpression), UnwrapType(modelExpression), dbExpression, modelExpression, oldValue, newValue)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangedPropertyExpression" /> class.
        /// </summary>
        /// <param name="dbExpression">The database expression.</param>
        /// <param name="modelExpression">The model expression.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        public ChangedPropertyExpression(Type dbType, Type modelType, LambdaExpression dbExpression, LambdaExpression modelExpression, object oldValue = null, object newValue = null)
            : this(dbType, modelType, UnwrapMember(dbExpression), UnwrapMember(modelExpression), oldValue, newValue)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangedPropertyExpression" /> class.
        /// </summary>
        /// <param name="dbExpression">The database expression.</param>
        /// <param name="modelExpression">The model expression.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        public ChangedPropertyExpression(LambdaExpression dbExpression, LambdaExpression modelExpression, object oldValue = null, object newValue = null)
            : this(UnwrapMember(dbExpression), UnwrapMember(modelExpression), oldValue, newValue)
        {
        }

        #endregion constructors

        /// <summary>
        /// Used by Json.NET to restore a record from its stored strings without touching the
        /// expression service or checking the values.
        /// </summary>
        [JsonConstructor]
        protected ChangedPropertyExpression(string typeNameDbEntity
                                       , string typeNameModelEntity
                                       , string propertyNameDb
                                       , string propertyNameModel
                                       , string oldValue
                                       , string newValue)
        {
            TypeNameDbEntity = typeNameDbEntity;
            TypeNameModelEntity = typeNameModelEntity;
            PropertyNameDb = propertyNameDb;
            PropertyNameModel = propertyNameModel;
            OldValue = oldValue;
            NewValue = newValue;
        }

        #region implementation members
        #region properties
        /// <summary>
        /// Null strings are left out of the JSON, and a missing property comes back as null through
        /// the JsonConstructor.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TypeNameDbEntity { get; private set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TypeNameModelEntity { get; private set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string PropertyNameDb { get; private set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string PropertyNameModel { get; private set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string OldValue { get; private set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NewValue { get; private set; }
        #endregion properties

        #region members

        /// <summary>
        /// Old and new values are not compared, so two records of the same property pair with
        /// different values are equal.
        /// </summary>
        public bool Equals(ChangedPropertyExpression other)
        { 
            if (other == null) return false;
            return TypeNameDbEntity == other.TypeNameDbEntity &&
                   TypeNameModelEntity == other.TypeNameModelEntity &&
                   PropertyNameDb == other.PropertyNameDb &&
                   PropertyNameModel == other.PropertyNameModel;
        }


        /// <summary>
        /// DeclaringType is the type that declares the member, so a property inherited from a base
        /// class yields the base class rather than the expression's object type.
        /// </summary>
        private static Type UnwrapType(MemberExpression expression)
        {
            return expression.Member.DeclaringType;

        }

        /// <summary>
        /// This and the five getters below trigger lazy setup. They return a fixed fallback text
        /// when the type or property cannot be resolved or has no display info.
        /// </summary>
        public string GetDbEntityName()
        {
            if (!InitializeDbEntity())
                return @"Unbekannte Objekt";

            return _displayDataEntity.Name;
        }

        public string GetDbEntityDescription()
        {
            if (!InitializeDbEntity())
                return @"Unbekannte Objekt";

            return _displayDataEntity.Description;
        }

        public string GetDbEntityShortName()
        {
            if (!InitializeDbEntity())
                return @"Unbekannte Objekt";

            return _displayDataEntity.ShortName;
        }

        public string GetModelEntityName()
        {
            if (!InitializeModelEntity())
                return @"Unbekannte Objekt";

            return _displayDataModel.Name;
        }

        public string GetModelEntityDescription()
        {
            if (!InitializeModelEntity())
                return @"Unbekannte Objekt";

            return _displayDataModel.Description;
        }

        public string GetModelEntityShortName()
        {
            if (!InitializeModelEntity())
                return @"Unbekannte Objekt";

            return _displayDataModel.ShortName;
        }

        /// <summary>
        /// Type.GetType returns null for a name it cannot load, which ends the lookup. Otherwise
        /// the expression service rebuilds the member from the stored path. A member that is not a
        /// property, such as a field, also yields null.
        /// </summary>
        private static PropertyInfo InitializeEntity(string typeName, string propertyname)
        {
            var type = Type.GetType(typeName);
            if (type == null)
                return null;

            // The method is static, so it reads the default resolver directly instead of asking an
            // instance for one.
            var expressionService = DependencyResolverManager.Default.DefaultDependencyResolver.Resolve<IExpressionService>();
            var exps = expressionService.GenerateMemberExpression(type, propertyname);
            return exps.Member as PropertyInfo;
        }

        /// <summary>
        /// Failures are not cached: each call repeats the lookup until it succeeds, after which the
        /// flag returns early.
        /// </summary>
        private bool InitializeDbEntity()
        {
            if (_dbInit)
                return true;

            _dbProperty = InitializeEntity(TypeNameDbEntity, PropertyNameDb);
            if (_dbProperty == null)
                return false;

            // _dbInit is set only after the display info has been read, so a property without
            // display info is reported as unknown.
            DisplayData data;
            if (!_dbProperty.TryGetDisplayInfo(out data, DisplayAttributeExtension.AttributeId))
                return false;

            _displayDataEntity = data;
            _dbInit = true;

            return true;
        }

        /// <summary>
        /// Same lazy lookup as InitializeDbEntity, applied to the model type and path.
        /// </summary>
        private bool InitializeModelEntity()
        {
            if (_modelInit)
                return true;

            _modelProperty = InitializeEntity(TypeNameModelEntity, PropertyNameModel);
            if (_modelProperty == null)
                return false;

            DisplayData data;
            if (!_modelProperty.TryGetDisplayInfo(out data, DisplayAttributeExtension.AttributeId))
                return false;

            _displayDataModel = data;
            _modelInit = true;

            return true;
        }

        /// <summary>
        /// Delegates to the expression service to pick a member expression out of the lambda; that
        /// member supplies the stored path and, in the constructors without explicit types, the
        /// entity type.
        /// </summary>
        private static MemberExpression UnwrapMember(LambdaExpression expression)
        {
            var resolver = expression.GetDependencyResolver();
            var service = resolver.Resolve<IExpressionService>();
            return service.FindLastMemberExpression(expression);
        }

        #endregion members

        #region Equality Members

        public override bool Equals(object obj)
        {
            // The as cast yields null for any other type, and Equals(ChangedPropertyExpression)
            // treats null as false.
            return Equals(obj as ChangedPropertyExpression);
        }



        public override int GetHashCode()
        {
            // A null part counts as 1 so it does not zero out the product. The same four strings
            // feed Equals, so equal records hash alike.
            return (TypeNameDbEntity?.GetHashCode() ?? 1) * (TypeNameModelEntity?.GetHashCode() ?? 1) * (PropertyNameDb?.GetHashCode() ?? 1) *
                   (PropertyNameModel?.GetHashCode() ?? 1);
        }
        #endregion

        #endregion implementation members
    }
}
