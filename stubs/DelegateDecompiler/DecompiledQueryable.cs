// Small working replacement for DelegateDecompiler (not served here): the query wrapper that Decompile()
// returns. Each new operator goes through DecompiledQueryProvider, which inlines [Computed] getters and
// hands the result to the wrapped provider (EF6's, async operators included).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace DelegateDecompiler
{
    internal sealed class DecompiledQueryProvider : IQueryProvider, IDbAsyncQueryProvider
    {
        private readonly IQueryProvider _inner;
        private readonly Type _elementType;

        public DecompiledQueryProvider(IQueryProvider inner, Type elementType)
        {
            _inner = inner;
            _elementType = elementType;
        }

        public IQueryable CreateQuery(Expression expression)
        {
            var elementType = GetElementType(expression.Type);
            return (IQueryable)Activator.CreateInstance(typeof(DecompiledQueryable<>).MakeGenericType(elementType), this, expression);
        }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression)
        {
            return new DecompiledQueryable<TElement>(this, expression);
        }

        public object Execute(Expression expression)
        {
            return _inner.Execute(ComputedExpressionVisitor.Decompile(expression, _elementType));
        }

        public TResult Execute<TResult>(Expression expression)
        {
            return _inner.Execute<TResult>(ComputedExpressionVisitor.Decompile(expression, _elementType));
        }

        public Task<object> ExecuteAsync(Expression expression, CancellationToken cancellationToken)
        {
            if (_inner is IDbAsyncQueryProvider asyncProvider)
            {
                return asyncProvider.ExecuteAsync(ComputedExpressionVisitor.Decompile(expression, _elementType), cancellationToken);
            }

            return Task.FromResult(Execute(expression));
        }

        public Task<TResult> ExecuteAsync<TResult>(Expression expression, CancellationToken cancellationToken)
        {
            if (_inner is IDbAsyncQueryProvider asyncProvider)
            {
                return asyncProvider.ExecuteAsync<TResult>(ComputedExpressionVisitor.Decompile(expression, _elementType), cancellationToken);
            }

            return Task.FromResult(Execute<TResult>(expression));
        }

        internal IQueryable<T> Inner<T>(Expression expression)
        {
            return _inner.CreateQuery<T>(ComputedExpressionVisitor.Decompile(expression, _elementType));
        }

        private static Type GetElementType(Type sequenceType)
        {
            var enumerable = sequenceType.IsGenericType && sequenceType.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? sequenceType
                : sequenceType.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable != null ? enumerable.GetGenericArguments()[0] : sequenceType;
        }
    }

    internal sealed class DecompiledQueryable<T> : IOrderedQueryable<T>, IDbAsyncEnumerable<T>
    {
        private readonly DecompiledQueryProvider _provider;

        public DecompiledQueryable(DecompiledQueryProvider provider, Expression expression)
        {
            _provider = provider;
            Expression = expression;
        }

        public Type ElementType => typeof(T);

        public Expression Expression { get; }

        public IQueryProvider Provider => _provider;

        public IEnumerator<T> GetEnumerator()
        {
            return _provider.Inner<T>(Expression).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public IDbAsyncEnumerator<T> GetAsyncEnumerator()
        {
            var inner = _provider.Inner<T>(Expression);
            if (inner is IDbAsyncEnumerable<T> asyncEnumerable)
            {
                return asyncEnumerable.GetAsyncEnumerator();
            }

            return new SyncAsyncEnumerator(inner.GetEnumerator());
        }

        IDbAsyncEnumerator IDbAsyncEnumerable.GetAsyncEnumerator()
        {
            return GetAsyncEnumerator();
        }

        public override string ToString()
        {
            return _provider.Inner<T>(Expression).ToString();
        }

        private sealed class SyncAsyncEnumerator : IDbAsyncEnumerator<T>
        {
            private readonly IEnumerator<T> _inner;

            public SyncAsyncEnumerator(IEnumerator<T> inner)
            {
                _inner = inner;
            }

            public T Current => _inner.Current;

            object IDbAsyncEnumerator.Current => _inner.Current;

            /// <summary>
            /// The cancellation token is ignored here. MoveNext runs on the calling thread, so the
            /// task is already complete when it is returned.
            /// </summary>
            public Task<bool> MoveNextAsync(CancellationToken cancellationToken)
            {
                return Task.FromResult(_inner.MoveNext());
            }

            public void Dispose()
            {
                _inner.Dispose();
            }
        }
    }
}
