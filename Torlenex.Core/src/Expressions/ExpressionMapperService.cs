/*
 * Copies values from transfer objects into entity members described by lambda expressions and
 * keeps a record of what changed. The public CheckAndSetField and CheckAndUpdateField overloads
 * only check their arguments and hand this service, the entity, the member lambda and the transfer
 * object to fluent chain objects. CheckAndUpdateFieldInternal is the per-field step: it checks the
 * ignore list, compares old and new values through IsEquals, records a difference with
 * RegisterChange and writes through SetMemberValue. Member paths are resolved by the injected
 * IExpressionService. Ignored members are matched with MemberExpressionEqualityComparer, and
 * change records are kept per object until ChangedProperties reads them back.
 */
using Catel.IoC;
using Catel.Services;

using Common.Logging;

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

using Torlenex.Core.Expressions.Fluent;
using Torlenex.Core.Store.Protocol;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Expressions
{
    internal class ExpressionMapperService : ServiceBase, IMapperService
    {
        private readonly IExpressionService _expressionService;
        /// <summary>
        /// Change records per object, filled under both the entity and the transfer object. Keys
        /// use the objects' own Equals and GetHashCode, so two entities that compare equal share
        /// one list. No member of this class removes entries, so records for the same object build
        /// up across calls.
        /// </summary>
        private readonly IDictionary<Object, List<ChangedPropertyExpression>> _changedProperties = new ConcurrentDictionary<object, List<ChangedPropertyExpression>>();
        /// <summary>
        /// Matches members by declaring type and name. Ignoring Address.City through one lambda
        /// therefore also ignores City when it is reached by another path or through another
        /// parameter name.
        /// </summary>
        private readonly IEqualityComparer<MemberExpression> _equalityComparer = new MemberExpressionEqualityComparer();
        /// <summary>
        /// Members excluded from updates. This list only grows, and IgnoreProperty adds no entry
        /// that the comparer above finds equal to one already listed.
        /// </summary>
        private readonly IList<MemberExpression> _fieldsToIgnore = new List<MemberExpression>();

        /// <summary>
        /// Decimal and double values are rounded to this many fractional digits before IsEquals
        /// compares them, and null compares them exactly. With 6, 1.0000001 and 1.0000004 both
        /// become 1.000000 and count as unchanged.
        /// </summary>
        public int? NumericCompareDigits { get; set; } = 6;

        public ExpressionMapperService(IExpressionService expressionService)
        {
            if (expressionService == null) throw new ArgumentNullException(nameof(expressionService));
            _expressionService = expressionService;
        }

        /// <summary>
        /// Fetched from LogManager on every access rather than cached.
        /// </summary>
        private static ILog logger => LogManager.GetLogger<ExpressionMapperService>();

        /// <summary>
        /// When true, CheckAndUpdateFieldInternal skips the ignore-list check and writes every
        /// field it is given.
        /// </summary>
        public bool ForceUpdate { get; set; }

        /// <summary>
        /// Returns a read-only wrapper over the live list, so records added later also show up in a
        /// view already handed out. An object with no records gives an empty sequence, and a null
        /// entity makes the dictionary lookup throw ArgumentNullException.
        /// </summary>
        public IEnumerable<ChangedPropertyExpression> ChangedProperties<TEntity>(TEntity entity) where TEntity : class
        {
            if (_changedProperties.TryGetValue(entity, out var p))
            {
                return p.AsReadOnly();
            }

            return Enumerable.Empty<ChangedPropertyExpression>();
        }

        /// <summary>
        /// Marked obsolete with error set to true, so new calls fail to compile. It forwards to the
        /// extension method, which builds the fluent set chain.
        /// </summary>
        [Obsolete("Will be removed in version 4.5.0.", error: true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void CheckAndSetField<TEntity, T, TTransferEntity>(TEntity entity, Expression<Func<TEntity, T>> entityField, TTransferEntity transferEntity, Expression<Func<TTransferEntity, May<T>>> transferField, Func<T> defaultValueFunc = null, bool setTypeDefault = false) where TEntity : class where TTransferEntity : class
        {
            this.CheckAndSetFieldEx(entity, entityField, transferEntity, transferField, defaultValueFunc, setTypeDefault);
        }

        /// <summary>
        /// Starts a fluent set chain. Nothing is read or written here; the chain object receives
        /// this service and the three arguments.
        /// </summary>
        public IMapperSetChainStart<TTransferEntity, T> CheckAndSetField<TEntity, T, TTransferEntity>(TEntity entity, Expression<Func<TEntity, T>> entityExpression, TTransferEntity transferEntity) where TEntity : class where TTransferEntity : class
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            if (entityExpression == null) throw new ArgumentNullException(nameof(entityExpression));
            if (transferEntity == null) throw new ArgumentNullException(nameof(transferEntity));

            return new MapperSetChain<TEntity, TTransferEntity, T>(this, entity, entityExpression, transferEntity);
        }

        /// <summary>
        /// Same as the set overload above, with an extra TTemp type argument passed through to the
        /// chain.
        /// </summary>
        public IMapperSetChainStart<TTransferEntity, T, TTemp> CheckAndSetField<TEntity, T, TTransferEntity, TTemp>(TEntity entity, Expression<Func<TEntity, T>> entityExpression, TTransferEntity transferEntity) where TEntity : class where TTransferEntity : class
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            if (entityExpression == null) throw new ArgumentNullException(nameof(entityExpression));
            if (transferEntity == null) throw new ArgumentNullException(nameof(transferEntity));

            return new MapperSetChain<TEntity, TTransferEntity, T, TTemp>(this, entity, entityExpression, transferEntity);
        }

        /// <summary>
        /// T1 is the entity member's type and T2 the transfer value's type. They may differ,
        /// because CheckAndUpdateFieldInternal converts the value to T1 through object.
        /// </summary>
        public IMapperUpdateChainStart<TTransferEntity, T2, TTemp> CheckAndUpdateField<TEntity, T1, T2, TTransferEntity, TTemp>(TEntity entity, Expression<Func<TEntity, T1>> entityExpression, TTransferEntity transferEntity) where TEntity : class where TTransferEntity : class
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            if (entityExpression == null) throw new ArgumentNullException(nameof(entityExpression));
            if (transferEntity == null) throw new ArgumentNullException(nameof(transferEntity));

            return new MapperUpdateChain<TEntity, TTransferEntity, T1, T2, TTemp>(this, entity, entityExpression, transferEntity);
        }

        public IMapperUpdateChainStart<TTransferEntity, T2> CheckAndUpdateField<TEntity, T1, T2, TTransferEntity>(TEntity entity, Expression<Func<TEntity, T1>> entityExpression, TTransferEntity transferEntity) where TEntity : class where TTransferEntity : class
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            if (entityExpression == null) throw new ArgumentNullException(nameof(entityExpression));
            if (transferEntity == null) throw new ArgumentNullException(nameof(transferEntity));

            return new MapperUpdateChain<TEntity, TTransferEntity, T1, T2>(this, entity, entityExpression, transferEntity);
        }

        /// <summary>
        /// Obsolete as a compile error. Its type parameters are ordered T1, TTransferEntity, T2,
        /// while the chain overloads take T1, T2, TTransferEntity.
        /// </summary>
        [Obsolete("Will be removed in version 4.5.0.", error: true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool CheckAndUpdateField<TEntity, T1, TTransferEntity, T2>(TEntity entity, Expression<Func<TEntity, T1>> entityExpression, TTransferEntity transferEntity, Expression<Func<TTransferEntity, May<T2>>> transferExpression) where TEntity : class where TTransferEntity : class
        {
            return this.CheckAndUpdateFieldEx(entity, entityExpression, transferEntity, transferExpression);
        }

        /// <summary>
        /// Resolves the lambda to one member with FindMemberExpression. It adds that member only if
        /// no listed member has the same declaring type and name, and returns true only when
        /// something was added.
        /// </summary>
        public bool IgnoreProperty<TEntity>(Expression<Func<TEntity, Object>> expression) where TEntity : class
        {
            if (expression == null) throw new ArgumentNullException(nameof(expression));

            var memberExpression = _expressionService.FindMemberExpression(expression);
            if (memberExpression == null)
            {
                throw new InvalidOperationException("Die Übergebende Expression ist keine Member Expression, bzw es konnte keine Ermittelt werden");
            }

            if (!_fieldsToIgnore.Contains(x => _equalityComparer.Equals(x, memberExpression)))
            {
                _fieldsToIgnore.Add(memberExpression);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same rule as the generic overload, for a member expression that is already built; the
        /// instance is stored as given.
        /// </summary>
        public bool IgnoreProperty(MemberExpression expression)
        {
            if (expression == null) throw new ArgumentNullException(nameof(expression));

            if (!_fieldsToIgnore.Contains(x => _equalityComparer.Equals(x, expression)))
            {
                _fieldsToIgnore.Add(expression);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false when any member on either path is ignored. So ignoring x.Address also
        /// blocks x.Address.City, and an ignored member on the transfer side blocks the mapping
        /// too. The entity and transfer object are only null-checked; the decision rests on the two
        /// expressions.
        /// </summary>
        public bool IsFieldUpdateable<TEntity, TTransferEntity>(TEntity entity, LambdaExpression expression, TTransferEntity transferEntity, LambdaExpression transferExpression) where TEntity : class where TTransferEntity : class
        {
            if (expression == null) throw new ArgumentNullException(nameof(expression));
            if (transferEntity == null) throw new ArgumentNullException(nameof(transferEntity));
            if (transferExpression == null) throw new ArgumentNullException(nameof(transferExpression));
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            // Every member node in the path is tested, not only the final one.
            var memberExpressions = _expressionService.FindAllMemberExpressions(expression);

            foreach (var memberExpression in memberExpressions)
            {
                if (_fieldsToIgnore.Contains(x => _equalityComparer.Equals(x, memberExpression)))
                {
                    return false;
                }
            }

            memberExpressions = _expressionService.FindAllMemberExpressions(transferExpression);

            foreach (var memberExpression in memberExpressions)
            {
                if (_fieldsToIgnore.Contains(x => _equalityComparer.Equals(x, memberExpression)))
                {
                    return false;
                }
            }

            return true;
        }

        public bool IsFieldUpdateable<TEntity, T, TTransferEntity, T2>(TEntity entity, Expression<Func<TEntity, T>> expression, TTransferEntity transferEntity, Expression<Func<TTransferEntity, T2>> transferExpression) where TEntity : class where TTransferEntity : class
        {
            // The two explicit type arguments select the LambdaExpression overload above.
            return this.IsFieldUpdateable<TEntity, TTransferEntity>(entity, (LambdaExpression)expression, transferEntity, (LambdaExpression)transferExpression);
        }

        /// <summary>
        /// Performs one field update. result is set to true only when the value differs and is
        /// never reset to false, so callers can pass the same variable for several fields and learn
        /// whether any of them changed.
        /// </summary>
        internal void CheckAndUpdateFieldInternal<TEntity, T1, TTransferEntity, T2>(TEntity entity, LambdaExpression entityExpression, TTransferEntity transferEntity, LambdaExpression transferExpression, May<T2> field, ref bool result) where TEntity : class where TTransferEntity : class
        {
            // An ignored member is left untouched with no change recorded, unless ForceUpdate is
            // set.
            if (!ForceUpdate && !this.IsFieldUpdateable(entity, entityExpression, transferEntity, transferExpression)) return;

            // The value is read without checking whether it is present. The cast through object
            // throws InvalidCastException if the boxed value isn't a T1, and
            // NullReferenceException for null when T1 is a non-nullable value type.
            var value = (T1)(Object)field.ForceGetValue();
            // IsEquals also returns the old value that goes into the change record.
            if (!this.IsEquals(entity, entityExpression, value, out var oldValue))
            {
                this.RegisterChange(entity, transferEntity, entityExpression, transferExpression, oldValue, value);
                result = true;
            }
            // The write happens even when the values compare equal. For example, a decimal that
            // differs only beyond NumericCompareDigits is still stored but not recorded as a
            // change.
            this.SetMemberValue(entity, entityExpression, value);
        }

        /// <summary>
        /// The object that holds the member: the entity itself for x.B, the value of x.A for x.A.B.
        /// </summary>
        private static object GetMemberOwner(MemberExpression memberExpression, LambdaExpression expression, object entity)
        {
            // A null Expression means a static member; the entity is passed as the target, which
            // reflection ignores for static members. For deeper paths the prefix lambda is
            // compiled on every call, and a null intermediate object surfaces as a
            // TargetInvocationException from DynamicInvoke.
            return memberExpression.Expression == null || memberExpression.Expression is ParameterExpression ? entity : System.Linq.Expressions.Expression.Lambda(memberExpression.Expression, expression.Parameters).Compile().DynamicInvoke(entity);
        }

        /// <summary>
        /// Writes through reflection: a property without a setter throws ArgumentException, and the
        /// value must be assignable to the member's type.
        /// </summary>
        internal void SetMemberValue<TEntity, T>(TEntity entity, LambdaExpression expression, T value)
        {
            // The last member in the path is the one written; setting x.A.B assigns B on the
            // object reached through A.
            var memberExpression = _expressionService.FindLastMemberExpression(expression);
            if (memberExpression != null)
            {
                var target = GetMemberOwner(memberExpression, expression, entity);
                if (memberExpression.Member is PropertyInfo prop)
                {
                    prop.SetValue(target, value);
                }
                else if (memberExpression.Member is FieldInfo field)
                {
                    field.SetValue(target, value);
                }
            }
            else
            {
                // An unresolved expression is only logged, and nothing is written.
                logger.WarnFormat("Fehler bei der Umwandlung der Expression, {0}", expression);
            }
        }

        /// <summary>
        /// Returns true, meaning no change, also when the member can't be resolved or is neither a
        /// property nor a field, so callers record nothing in those cases. oldValue is then
        /// default(T1).
        /// </summary>
        public bool IsEquals<TEntity, T1>(TEntity entity, LambdaExpression entityField, T1 value, out T1 oldValue, LambdaExpression additionalEntityExpression = null)
        {
            var memberExpression = _expressionService.FindMemberExpression(entityField);
            if (memberExpression != null)
            {
                var prop = memberExpression.Member as PropertyInfo;
                var field = memberExpression.Member as FieldInfo;
                var target = GetMemberOwner(memberExpression, entityField, entity);

                T1 newValue = value;

                if (prop != null)
                {
                    // The unboxing cast throws InvalidCastException when the member's type isn't
                    // T1.
                    oldValue = (T1)prop.GetValue(target);
                }
                else if (field != null)
                {
                    oldValue = (T1)field.GetValue(target);
                }
                else
                {
                    logger.WarnFormat("Es handelt sich beim Member weder um eine Property noch Field, {0}", memberExpression);
                    oldValue = default(T1);
                    return true;
                }

                if (additionalEntityExpression != null)
                {
                    // The optional lambda maps the stored value before the comparison and is
                    // compiled on every call. The mapped value is what the caller receives as
                    // oldValue.
                    oldValue = (T1)additionalEntityExpression.Compile().DynamicInvoke(oldValue);
                }

                // Rounding applies only to these copies, so oldValue keeps the unrounded value for
                // the change record.
                var compareToOldValue = oldValue;
                if (this.NumericCompareDigits.HasValue)
                {
                    // Only exact decimal and double match here; decimal?, double? and float are
                    // compared unrounded.
                    if (typeof(T1) == typeof(decimal))
                    {
                        try
                        {
                            var value1 = (decimal)(Object)compareToOldValue;
                            var value2 = (decimal)(Object)newValue;

                            // Math.Round rounds halves to even by default, so with 2 digits 1.005m
                            // becomes 1.00, not 1.01. It throws for more than 28 digits on decimal
                            // or 15 on double; the catch logs this, and both values are then
                            // compared unrounded.
                            value1 = Math.Round(value1, this.NumericCompareDigits.Value);
                            value2 = Math.Round(value2, this.NumericCompareDigits.Value);

                            compareToOldValue = (T1)(Object)value1;
                            newValue = (T1)(Object)value2;

                        }
                        catch (Exception e)
                        {
                            logger.WarnFormat("Fehler bei der Umwandlung für den Compare, {0}", e, e.Message);
                        }

                    }
                    else if (typeof(T1) == typeof(Double))
                    {
                        try
                        {
                            var value1 = (Double)(Object)compareToOldValue;
                            var value2 = (Double)(Object)newValue;

                            value1 = Math.Round(value1, this.NumericCompareDigits.Value);
                            value2 = Math.Round(value2, this.NumericCompareDigits.Value);

                            compareToOldValue = (T1)(Object)value1;
                            newValue = (T1)(Object)value2;
                        }
                        catch (Exception e)
                        {
                            logger.WarnFormat("Fehler bei der Umwandlung für den Compare, {0}", e, e.Message);
                        }

                    }
                }

                // Uses the old value's own Equals, so a null old value matches only a null new
                // value.
                return compareToOldValue != null ? compareToOldValue.Equals(newValue) : newValue == null;
            }
            else
            {
                logger.WarnFormat("Fehler bei der Umwandlung der Expression, {0}", entityField);
            }

            oldValue = default(T1);
            return true;
        }

        /// <summary>
        /// Stores one record under both the entity and the transfer object, so either can be passed
        /// to ChangedProperties. Both lists share the same record instance, and Contains skips a
        /// record the list already holds by the record type's equality.
        /// </summary>
        internal void RegisterChange<TEntity, T, TTransferEntity>(TEntity entity, TTransferEntity transferEntity, LambdaExpression entityExpression, LambdaExpression transferExpression, T oldValue, T value) where TEntity : class where TTransferEntity : class
        {
            var changedExpression = new ChangedPropertyExpression<TEntity, TTransferEntity, T>(entityExpression, transferExpression, oldValue, value);
            if (!_changedProperties.TryGetValue(entity, out var items))
            {
                items = new List<ChangedPropertyExpression>();
                _changedProperties.Add(entity, items);
            }
            if (!items.Contains(changedExpression))
            {
                items.Add(changedExpression);
            }

            if (!_changedProperties.TryGetValue(transferEntity, out items))
            {
                items = new List<ChangedPropertyExpression>();
                _changedProperties.Add(transferEntity, items);
            }
            if (!items.Contains(changedExpression))
            {
                items.Add(changedExpression);
            }
        }
    }
}
