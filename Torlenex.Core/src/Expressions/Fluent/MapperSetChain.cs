/*
 * Builds fluent chains that fill one member of an entity from a transfer object. Each chain holds
 * the target entity, an expression naming the target member, and the transfer object. MapTo and
 * ElseMapTo append selector expressions, Else stores a fallback, and Set or Update runs them.
 * Selectors are tried in the order they were added, and the first one that yields a value wins;
 * the fallback is consulted only if none does. Set writes the value through SetMemberValue, while
 * Update hands it to CheckAndUpdateFieldInternal and reports whether the entity was marked
 * modified.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Expressions.Fluent
{
    #region SetChain (only one value per single object)

    /// <summary>
    /// Chain whose selectors read May&lt;T&gt; directly; an optional additional expression can
    /// reshape that May&lt;T&gt; before its value is checked.
    /// </summary>
    internal class MapperSetChain<TEntity, TTransferEntity, T> : IMapperSetChain<TTransferEntity, T>, IMapperSetEnd,
        IMapperSetChainStart<TTransferEntity, T>
        where TEntity : class
        where TTransferEntity : class
    {
        private readonly TEntity _entity;
        private readonly Expression<Func<TEntity, T>> _entityExpression;
        private readonly ExpressionMapperService _expressionMapperService;
        private readonly TTransferEntity _transferEntity;
        /// <summary>
        /// Selectors are kept in registration order, which is the priority order Set uses; nothing
        /// ever removes an entry.
        /// </summary>
        private readonly IList<ExpressionTuple> _transferExpressions = new List<ExpressionTuple>();
        /// <summary>
        /// Stays null until Else is called; a later Else call replaces an earlier one.
        /// </summary>
        private Func<May<T>> _elseSelector;

        public MapperSetChain(ExpressionMapperService expressionMapperService, TEntity entity,
            Expression<Func<TEntity, T>>
                entityExpression,
            TTransferEntity transferEntity)
        {
            _expressionMapperService = expressionMapperService;
            _entity = entity;
            _entityExpression = entityExpression;
            _transferEntity = transferEntity;
        }

        /// <summary>
        /// Rejects a null selector and returns the end interface, so the fluent types allow one
        /// fallback per chain. The selector runs lazily: only inside Set, and only when no
        /// registered selector produced a value.
        /// </summary>
        public IMapperSetEnd Else(Func<May<T>> funcSelector)
        {
            if (funcSelector == null) throw new ArgumentNullException("funcSelector");

            _elseSelector = funcSelector;

            return this;
        }

        public IMapperSetEnd Else(May<T> elseValue)
        {
            // Wraps the fixed value in a closure so both overloads share the selector path; the
            // same May<T> is returned each time Set consults it.
            return Else(() => elseValue);
        }

        public IMapperSetChain<TTransferEntity, T> ElseMapTo(Expression<Func<TTransferEntity, May<T>>> transferExpression,
            Expression<Func<May<T>, May<T>>>
                additionalTransferExpression = null)
        {
            if (transferExpression == null) throw new ArgumentNullException("transferExpression");

            // Appends to the same list as MapTo, so it is simply a lower-priority candidate
            // because it was added later; a null additional expression is allowed.
            _transferExpressions.Add(new ExpressionTuple(transferExpression, additionalTransferExpression));

            return this;
        }

        public IMapperSetChain<TTransferEntity, T> MapTo(Expression<Func<TTransferEntity, May<T>>> transferExpression,
            Expression<Func<May<T>, May<T>>>
                additionalTransferExpression = null)
        {
            if (transferExpression == null) throw new ArgumentNullException("transferExpression");

            // Returns this so further MapTo, ElseMapTo or Else calls can follow.
            _transferExpressions.Add(new ExpressionTuple(transferExpression, additionalTransferExpression));

            return this;
        }

        public void Set()
        {
            // value keeps default(T) until a source supplies one. valueExists, not value, decides
            // whether anything is written, so a found default such as 0 or null is still set.
            var value = default(T);

            var valueExists = false;
            foreach (var transferExpression in _transferExpressions)
            {
                // Each selector is compiled on every Set call and applied to the transfer object;
                // a selector that throws aborts Set before anything is written.
                var dbValue = transferExpression.Main.Compile()(_transferEntity);
                // When present, the additional expression receives the raw May<T> and can turn a
                // value into no value or the reverse, so the check below sees its result.
                if (transferExpression.Additional != null) dbValue = transferExpression.Additional.Compile()(dbValue);
                if (dbValue.HasValue)
                {
                    value = May.ForceGetValue(dbValue);
                    valueExists = true;
                    // Stops at the first hit. With selectors [a, b], where a yields no value and b
                    // yields 5, value becomes 5 and the else selector is never called.
                    break;
                }
            }

            // The fallback runs only when every selector came up empty, including when none were
            // registered.
            if (_elseSelector != null && !valueExists)
            {
                var elseValue = _elseSelector();

                if (elseValue.HasValue)
                {
                    value = May.ForceGetValue(elseValue);
                    valueExists = true;
                }
            }

            // If neither a selector nor the fallback produced a value, the entity is left
            // untouched: all selectors empty plus an empty else result means SetMemberValue is
            // never called.
            if (valueExists) _expressionMapperService.SetMemberValue(_entity, _entityExpression, value);
        }

        #region Nested type: ExpressionTuple

        /// <summary>
        /// Pairs a selector with its optional post-processing expression; main is required and
        /// additional may be null.
        /// </summary>
        private struct ExpressionTuple
        {
            public ExpressionTuple(Expression<Func<TTransferEntity, May<T>>> main, Expression<Func<May<T>, May<T>>> additional)
            {
                if (main == null) throw new ArgumentNullException("main");

                Main = main;
                Additional = additional;
            }

            public Expression<Func<TTransferEntity, May<T>>> Main { get; }

            public Expression<Func<May<T>, May<T>>> Additional { get; }
        }

        #endregion
    }

    /// <summary>
    /// Same flow as the three-parameter chain, but selectors read May&lt;TTemp&gt;, and each must
    /// come with a converter to May&lt;T&gt; because a TTemp result is not assigned to the T member
    /// directly.
    /// </summary>
    internal class
        MapperSetChain<TEntity, TTransferEntity, T, TTemp> : IMapperSetChain<TTransferEntity, T, TTemp>, IMapperSetEnd,
            IMapperSetChainStart<TTransferEntity, T, TTemp>
        where TEntity : class
        where TTransferEntity : class
    {
        private readonly TEntity _entity;
        private readonly Expression<Func<TEntity, T>> _entityExpression;
        private readonly ExpressionMapperService _expressionMapperService;
        private readonly TTransferEntity _transferEntity;
        private readonly IList<ExpressionTuple> _transferExpressions = new List<ExpressionTuple>();
        private Func<May<T>> _elseSelector;

        public MapperSetChain(ExpressionMapperService expressionMapperService, TEntity entity,
            Expression<Func<TEntity, T>>
                entityExpression,
            TTransferEntity transferEntity)
        {
            _expressionMapperService = expressionMapperService;
            _entity = entity;
            _entityExpression = entityExpression;
            _transferEntity = transferEntity;
        }

        public IMapperSetEnd Else(Func<May<T>> funcSelector)
        {
            if (funcSelector == null) throw new ArgumentNullException("funcSelector");

            _elseSelector = funcSelector;

            return this;
        }

        public IMapperSetEnd Else(May<T> elseValue)
        {
            return Else(() => elseValue);
        }

        /// <summary>
        /// There is no default for the converter here; a null one is rejected by the
        /// ExpressionTuple constructor.
        /// </summary>
        public IMapperSetChain<TTransferEntity, T, TTemp> ElseMapTo(Expression<Func<TTransferEntity, May<TTemp>>> transferExpression,
            Expression<Func<May<TTemp>, May<T>>>
                additionalTransferExpression)
        {
            if (transferExpression == null) throw new ArgumentNullException("transferExpression");

            _transferExpressions.Add(new ExpressionTuple(transferExpression, additionalTransferExpression));

            return this;
        }

        public IMapperSetChain<TTransferEntity, T, TTemp> MapTo(Expression<Func<TTransferEntity, May<TTemp>>> transferExpression,
            Expression<Func<May<TTemp>, May<T>>>
                additionalTransferExpression)
        {
            if (transferExpression == null) throw new ArgumentNullException("transferExpression");

            _transferExpressions.Add(new ExpressionTuple(transferExpression, additionalTransferExpression));

            return this;
        }

        public void Set()
        {
            var value = default(T);

            var valueExists = false;
            foreach (var transferExpression in _transferExpressions)
            {
                var dbValue = transferExpression.Main.Compile()(_transferEntity);
                // The converter always runs, even on an empty May<TTemp>. It alone decides whether
                // an empty source maps to a value, for example by turning no value into a
                // constant.
                var dbMappedValue = transferExpression.Additional.Compile()(dbValue);
                if (dbMappedValue.HasValue)
                {
                    value = May.ForceGetValue(dbMappedValue);
                    valueExists = true;
                    break;
                }
            }

            if (_elseSelector != null && !valueExists)
            {
                var elseValue = _elseSelector();

                if (elseValue.HasValue)
                {
                    value = May.ForceGetValue(elseValue);
                    valueExists = true;
                }
            }

            // Writes only when a value was found, exactly as in the three-parameter Set.
            if (valueExists) _expressionMapperService.SetMemberValue(_entity, _entityExpression, value);
        }

        #region Nested type: ExpressionTuple

        private struct ExpressionTuple
        {
            public ExpressionTuple(Expression<Func<TTransferEntity, May<TTemp>>> main, Expression<Func<May<TTemp>, May<T>>> additional)
            {
                if (main == null) throw new ArgumentNullException("main");
                // Both parts are required, which is what lets Set call Additional without a null
                // check.
                if (additional == null) throw new ArgumentNullException("additional");

                Main = main;
                Additional = additional;
            }

            public Expression<Func<TTransferEntity, May<TTemp>>> Main { get; }

            public Expression<Func<May<TTemp>, May<T>>> Additional { get; }
        }

        #endregion
    }

    #endregion

    #region UpdateChain ( null value possible )

    /// <summary>
    /// Update variant: it reads May&lt;T2&gt; from the transfer object for a member typed T1 and
    /// leaves comparison and assignment to CheckAndUpdateFieldInternal.
    /// </summary>
    internal class MapperUpdateChain<TEntity, TTransferEntity, T1, T2> : IMapperUpdateChain<TTransferEntity, T2>, IMapperUpdateEnd,
        IMapperUpdateChainStart<TTransferEntity, T2>
        where TEntity : class
        where TTransferEntity : class
    {
        private readonly TEntity _entity;
        private readonly Expression<Func<TEntity, T1>> _entityExpression;
        private readonly ExpressionMapperService _expressionMapperService;
        private readonly TTransferEntity _transferEntity;
        private readonly IList<ExpressionTuple> _transferExpressions = new List<ExpressionTuple>();
        private Func<May<T2>> _elseSelector;

        public MapperUpdateChain(ExpressionMapperService expressionMapperService, TEntity entity,
            Expression<Func<TEntity, T1>> entityExpression,
            TTransferEntity transferEntity)
        {
            _expressionMapperService = expressionMapperService;
            _entity = entity;
            _entityExpression = entityExpression;
            _transferEntity = transferEntity;
        }

        public IMapperUpdateEnd Else(Func<May<T2>> funcSelector)
        {
            if (funcSelector == null) throw new ArgumentNullException("funcSelector");

            _elseSelector = funcSelector;

            return this;
        }

        public IMapperUpdateEnd Else(May<T2> elseValue)
        {
            return Else(() => elseValue);
        }

        public IMapperUpdateChain<TTransferEntity, T2> ElseMapTo(Expression<Func<TTransferEntity, May<T2>>> transferExpression,
            Expression<Func<May<T2>, May<T2>>>
                additionalTransferExpression = null)
        {
            if (transferExpression == null) throw new ArgumentNullException("transferExpression");

            _transferExpressions.Add(new ExpressionTuple(transferExpression, additionalTransferExpression));

            return this;
        }

        public IMapperUpdateChain<TTransferEntity, T2> MapTo(Expression<Func<TTransferEntity, May<T2>>> transferExpression,
            Expression<Func<May<T2>, May<T2>>>
                additionalTransferExpression = null)
        {
            if (transferExpression == null) throw new ArgumentNullException("transferExpression");

            _transferExpressions.Add(new ExpressionTuple(transferExpression, additionalTransferExpression));

            return this;
        }

        /// <summary>
        /// Returns true only if CheckAndUpdateFieldInternal sets isModified through its ref
        /// argument. isModified starts false and is changed nowhere else, so with no source value
        /// and no usable fallback the result is false.
        /// </summary>
        public bool Update()
        {
            var isModified = false;
            // Plays the role valueExists plays in Set: it is cleared as soon as any selector
            // yields a value, which suppresses the fallback.
            var useElseMapping = true;
            foreach (var transferExpression in _transferExpressions)
            {
                var dbValue = transferExpression.Main.Compile()(_transferEntity);
                if (transferExpression.Additional != null) dbValue = transferExpression.Additional.Compile()(dbValue);
                if (dbValue.HasValue)
                {
                    useElseMapping = false;
                    // Receives the matching Main selector as well as the value it produced (after
                    // the additional expression, if any); the break means at most one update
                    // happens per call.
                    _expressionMapperService.CheckAndUpdateFieldInternal<TEntity, T1, TTransferEntity, T2>(_entity, _entityExpression,
                        _transferEntity, transferExpression.Main, dbValue, ref isModified);
                    break;
                }
            }

            // else mapping if no value is available to map
            if (useElseMapping && _elseSelector != null)
            {
                var elseValue = _elseSelector();

                if (elseValue.HasValue)
                {
                    // The fallback has no selector on the transfer object. A fresh Dummy<T2> and
                    // an expression reading its NullValue member are therefore passed as the
                    // transfer source and selector, while elseValue carries the value to apply.
                    Expression<Func<Dummy<T2>, May<T2>>> dummyExpression = dummy1 => dummy1.NullValue;
                    _expressionMapperService.CheckAndUpdateFieldInternal<TEntity, T1, Dummy<T2>, T2>(_entity, _entityExpression, new Dummy<T2>(),
                        dummyExpression, elseValue, ref isModified);
                }
            }

            // The result reflects only the single update attempted above, or false when no attempt
            // was made.
            return isModified;
        }

        #region Nested type: ExpressionTuple

        private struct ExpressionTuple
        {
            public ExpressionTuple(Expression<Func<TTransferEntity, May<T2>>> main, Expression<Func<May<T2>, May<T2>>> additional)
            {
                if (main == null) throw new ArgumentNullException("main");

                Main = main;
                Additional = additional;
            }

            public Expression<Func<TTransferEntity, May<T2>>> Main { get; }

            public Expression<Func<May<T2>, May<T2>>> Additional { get; }
        }

        #endregion
    }

    /// <summary>
    /// Update variant with TTemp: selectors read May&lt;TTemp&gt;, and a mandatory converter yields
    /// the May&lt;T2&gt; that is passed on.
    /// </summary>
    internal class
        MapperUpdateChain<TEntity, TTransferEntity, T1, T2, TTemp> : IMapperUpdateChain<TTransferEntity, T2, TTemp>, IMapperUpdateEnd,
            IMapperUpdateChainStart<TTransferEntity, T2, TTemp>
        where TEntity : class
        where TTransferEntity : class
    {
        private readonly TEntity _entity;
        private readonly Expression<Func<TEntity, T1>> _entityExpression;
        private readonly ExpressionMapperService _expressionMapperService;
        private readonly TTransferEntity _transferEntity;
        private readonly IList<ExpressionTuple> _transferExpressions = new List<ExpressionTuple>();
        private Func<May<T2>> _elseSelector;

        public MapperUpdateChain(ExpressionMapperService expressionMapperService, TEntity entity,
            Expression<Func<TEntity, T1>> entityExpression,
            TTransferEntity transferEntity)
        {
            _expressionMapperService = expressionMapperService;
            _entity = entity;
            _entityExpression = entityExpression;
            _transferEntity = transferEntity;
        }

        public IMapperUpdateEnd Else(Func<May<T2>> funcSelector)
        {
            if (funcSelector == null) throw new ArgumentNullException("funcSelector");

            _elseSelector = funcSelector;

            return this;
        }

        public IMapperUpdateEnd Else(May<T2> elseValue)
        {
            return Else(() => elseValue);
        }

        public IMapperUpdateChain<TTransferEntity, T2, TTemp> ElseMapTo(Expression<Func<TTransferEntity, May<TTemp>>> transferExpression,
            Expression<Func<May<TTemp>, May<T2>>>
                additionalTransferExpression)
        {
            if (transferExpression == null) throw new ArgumentNullException("transferExpression");
            // Checked here as well as in ExpressionTuple, so the exception names this method's own
            // parameter.
            if (additionalTransferExpression == null) throw new ArgumentNullException("additionalTransferExpression");

            _transferExpressions.Add(new ExpressionTuple(transferExpression, additionalTransferExpression));

            return this;
        }

        public IMapperUpdateChain<TTransferEntity, T2, TTemp> MapTo(Expression<Func<TTransferEntity, May<TTemp>>> transferExpression,
            Expression<Func<May<TTemp>, May<T2>>>
                additionalTransferExpression)
        {
            if (transferExpression == null) throw new ArgumentNullException("transferExpression");
            // The same double check as in ElseMapTo, since both append to the one selector list.
            if (additionalTransferExpression == null) throw new ArgumentNullException("additionalTransferExpression");

            _transferExpressions.Add(new ExpressionTuple(transferExpression, additionalTransferExpression));

            return this;
        }

        public bool Update()
        {
            var isModified = false;
            var useElseMapping = true;
            foreach (var transferExpression in _transferExpressions)
            {
                var dbValue = transferExpression.Main.Compile()(_transferEntity);
                // The converter runs unconditionally, so an empty source can still produce a value
                // that ends the loop.
                var dbMappedValue = transferExpression.Additional.Compile()(dbValue);
                if (dbMappedValue.HasValue)
                {
                    useElseMapping = false;
                    // Passes the Main selector together with the converted value, not the raw
                    // TTemp result.
                    _expressionMapperService.CheckAndUpdateFieldInternal<TEntity, T1, TTransferEntity, T2>(_entity, _entityExpression,
                        _transferEntity, transferExpression.Main, dbMappedValue, ref isModified);
                    break;
                }
            }

            // else mapping if no value is available to map
            if (useElseMapping && _elseSelector != null)
            {
                var elseValue = _elseSelector();

                if (elseValue.HasValue)
                {
                    // Uses the same fallback path as the four-parameter update chain; elseValue is
                    // already a May<T2>, so no converter applies.
                    Expression<Func<Dummy<T2>, May<T2>>> dummyExpression = dummy1 => dummy1.NullValue;
                    _expressionMapperService.CheckAndUpdateFieldInternal<TEntity, T1, Dummy<T2>, T2>(_entity, _entityExpression, new Dummy<T2>(),
                        dummyExpression, elseValue, ref isModified);
                }
            }

            return isModified;
        }

        #region Nested type: ExpressionTuple

        private struct ExpressionTuple
        {
            public ExpressionTuple(Expression<Func<TTransferEntity, May<TTemp>>> main, Expression<Func<May<TTemp>, May<T2>>> additional)
            {
                if (main == null) throw new ArgumentNullException("main");
                // Required so Update can invoke Additional without a null check.
                if (additional == null) throw new ArgumentNullException("additional");

                Main = main;
                Additional = additional;
            }

            public Expression<Func<TTransferEntity, May<TTemp>>> Main { get; }

            public Expression<Func<May<TTemp>, May<T2>>> Additional { get; }
        }

        #endregion
    }

    #endregion
}
