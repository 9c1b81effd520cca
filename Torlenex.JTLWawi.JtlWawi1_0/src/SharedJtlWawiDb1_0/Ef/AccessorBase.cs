using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace SharedJtlWawiDb1_0.Ef
{
    /// <summary>
    /// Base class for accessors.
    /// </summary>
    public abstract class AccessorBase : IValueAccessor
    {
        readonly Type _valueType;
        readonly Func<object, object> _getter;
        readonly Action<object, object> _setter;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccessorBase"/> class.
        /// </summary>
        /// <param name="valueType">The type that the value accessor can get and/or set.</param>
        /// <param name="getter">The (optional) getter.</param>
        /// <param name="setter">The (optional) setter.</param>
        protected AccessorBase(Type valueType, Func<object, object> getter, Action<object, object> setter) {
            // Getter and setter may be null, but the value type is required.
            if (valueType == null) {
                throw new ArgumentNullException(nameof(valueType));
            }
            
            _valueType = valueType;
            _getter = getter;
            _setter = setter;
        }

        /// <summary>
        /// Gets the type of the value.
        /// </summary>
        /// <value>
        /// The type of the value.
        /// </value>
        public Type ValueType => _valueType;

        /// <summary>
        /// Gets a value indicating whether this accessor can read.
        /// </summary>
        /// <value><c>true</c> if this instance can read; otherwise, <c>false</c>.</value>
        public bool CanRead => _getter != null;

        /// <summary>
        /// Reads the specified instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public object Read(object target) => _getter(target);

        /// <summary>
        /// Gets a value indicating whether this accessor can write.
        /// </summary>
        /// <value><c>true</c> if this instance can write; otherwise, <c>false</c>.</value>
        public bool CanWrite => _setter != null;

        /// <summary>
        /// Writes the specified value.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Write(object target, object value) => _setter(target, value);

        /// <summary>
        /// The dictionary containing all the types and the the info for an convert method.
        /// </summary>
        protected static readonly Dictionary<Type, MethodInfo> ConvertMethodTable = new Dictionary<Type, MethodInfo>()
        {
            { typeof(bool), typeof(Convert).GetMethod(nameof(Convert.ToBoolean), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
            { typeof(byte), typeof(Convert).GetMethod(nameof(Convert.ToByte), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
            { typeof(sbyte), typeof(Convert).GetMethod(nameof(Convert.ToSByte), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
            { typeof(char), typeof(Convert).GetMethod(nameof(Convert.ToChar), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
            { typeof(short), typeof(Convert).GetMethod(nameof(Convert.ToInt16), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
            { typeof(ushort), typeof(Convert).GetMethod(nameof(Convert.ToUInt16), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
            { typeof(int), typeof(Convert).GetMethod(nameof(Convert.ToInt32), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
            { typeof(uint), typeof(Convert).GetMethod(nameof(Convert.ToUInt32), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
            { typeof(long), typeof(Convert).GetMethod(nameof(Convert.ToInt64), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
            { typeof(ulong), typeof(Convert).GetMethod(nameof(Convert.ToUInt64), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
            { typeof(double), typeof(Convert).GetMethod(nameof(Convert.ToDouble), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
            { typeof(float), typeof(Convert).GetMethod(nameof(Convert.ToSingle), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
            { typeof(decimal), typeof(Convert).GetMethod(nameof(Convert.ToDecimal), BindingFlags.Static | BindingFlags.Public, null, new [] { typeof(object) }, null) },
        };

        /// <summary>
        /// The dictionary containing all the types and the the info for an op code.
        /// </summary>
        protected static readonly Dictionary<Type, OpCode> LoadStructOpCodeTable = new Dictionary<Type, OpCode>()
        {
            { typeof(sbyte), OpCodes.Ldind_I1 },
            { typeof(byte), OpCodes.Ldind_U1 },
            { typeof(char), OpCodes.Ldind_U2 },
            { typeof(short), OpCodes.Ldind_I2 },
            { typeof(ushort), OpCodes.Ldind_U2 },
            { typeof(int), OpCodes.Ldind_I4 },
            { typeof(uint), OpCodes.Ldind_U4 },
            { typeof(long), OpCodes.Ldind_I8 },
            { typeof(ulong), OpCodes.Ldind_I8 },
            { typeof(bool), OpCodes.Ldind_I1 },
            { typeof(double), OpCodes.Ldind_R8 },
            { typeof(float), OpCodes.Ldind_R4 },
        };
    }
}
