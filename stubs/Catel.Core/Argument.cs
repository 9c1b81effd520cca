// Small working replacement for Catel.Core, written from the callers: argument checks.
using System;
using System.Collections;
using System.Linq.Expressions;

namespace Catel
{
    public static class Argument
    {
        private static (string Name, T Value) Read<T>(Expression<Func<T>> expression)
        {
            if (expression == null)
            {
                throw new ArgumentNullException(nameof(expression));
            }

            var name = (expression.Body as MemberExpression)?.Member.Name ?? expression.Body.ToString();
            return (name, expression.Compile()());
        }

        public static void IsNotNull(string paramName, object paramValue)
        {
            if (paramValue == null)
            {
                throw new ArgumentNullException(paramName);
            }
        }

        public static void IsNotNull<T>(Expression<Func<T>> expression)
        {
            var (name, value) = Read(expression);
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        public static void IsNotNullOrEmpty(string paramName, string paramValue)
        {
            if (string.IsNullOrEmpty(paramValue))
            {
                throw new ArgumentException("Argument cannot be null or empty", paramName);
            }
        }

        public static void IsNotNullOrEmpty(Expression<Func<string>> expression)
        {
            var (name, value) = Read(expression);
            IsNotNullOrEmpty(name, value);
        }

        public static void IsNotNullOrWhitespace(string paramName, string paramValue)
        {
            if (string.IsNullOrWhiteSpace(paramValue))
            {
                throw new ArgumentException("Argument cannot be null or whitespace", paramName);
            }
        }

        public static void IsNotNullOrWhitespace(Expression<Func<string>> expression)
        {
            var (name, value) = Read(expression);
            IsNotNullOrWhitespace(name, value);
        }

        public static void IsNotEmpty(Expression<Func<Guid>> expression)
        {
            var (name, value) = Read(expression);
            if (value == Guid.Empty)
            {
                throw new ArgumentException("Argument cannot be Guid.Empty", name);
            }
        }

        public static void IsNotNullOrEmptyArray<T>(Expression<Func<T>> expression)
            where T : IEnumerable
        {
            var (name, value) = Read(expression);
            if (value == null || !value.GetEnumerator().MoveNext())
            {
                throw new ArgumentException("Argument cannot be null or an empty array", name);
            }
        }

        public static void IsMinimal<T>(Expression<Func<T>> expression, T minimumValue)
            where T : IComparable
        {
            var (name, value) = Read(expression);
            if (value.CompareTo(minimumValue) < 0)
            {
                throw new ArgumentOutOfRangeException(name, value, $"Argument must be at least {minimumValue}");
            }
        }

        public static void IsMaximum<T>(Expression<Func<T>> expression, T maximumValue)
            where T : IComparable
        {
            var (name, value) = Read(expression);
            if (value.CompareTo(maximumValue) > 0)
            {
                throw new ArgumentOutOfRangeException(name, value, $"Argument must be at most {maximumValue}");
            }
        }

        public static void IsNotOutOfRange<T>(Expression<Func<T>> expression, T minimumValue, T maximumValue)
            where T : IComparable
        {
            IsMinimal(expression, minimumValue);
            IsMaximum(expression, maximumValue);
        }

        public static void IsOfType<T>(Expression<Func<T>> expression, Type requiredType)
        {
            var (name, value) = Read(expression);
            var actualType = value as Type ?? value?.GetType();
            if (actualType == null || !requiredType.IsAssignableFrom(actualType))
            {
                throw new ArgumentException($"Argument must be of type '{requiredType}'", name);
            }
        }

        public static void IsOfType(string paramName, object instance, Type requiredType)
        {
            var actualType = instance as Type ?? instance?.GetType();
            if (actualType == null || !requiredType.IsAssignableFrom(actualType))
            {
                throw new ArgumentException($"Argument must be of type '{requiredType}'", paramName);
            }
        }

        public static void ImplementsInterface<T>(Expression<Func<T>> expression, Type interfaceType)
        {
            IsOfType(expression, interfaceType);
        }

        public static void IsSupported(bool isSupported, string errorFormat, params object[] args)
        {
            if (!isSupported)
            {
                throw new NotSupportedException(args != null && args.Length > 0 ? string.Format(errorFormat, args) : errorFormat);
            }
        }
    }
}
