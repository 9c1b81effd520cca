// Small working replacement for DelegateDecompiler (not served here), written from its callers:
// turns the IL body of a getter (or of a lambda the getter builds) into an expression tree. It follows the
// body symbolically: loads push expressions, operators combine them, and each conditional branch is
// followed both ways and joined as a conditional expression. Loops are not supported (null is returned,
// and the property is left as it is).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;

namespace DelegateDecompiler
{
    internal static class MethodBodyDecompiler
    {
        private static readonly Dictionary<short, OpCode> OpCodesByValue = typeof(OpCodes)
            .GetFields(BindingFlags.Public | BindingFlags.Static)
            .Select(f => (OpCode)f.GetValue(null))
            .ToDictionary(o => o.Value);

        public static LambdaExpression Decompile(MethodInfo method)
        {
            var parameters = new List<ParameterExpression>();
            if (!method.IsStatic)
            {
                parameters.Add(Expression.Parameter(method.DeclaringType, "this"));
            }

            parameters.AddRange(method.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)));
            var body = DecompileBody(method, parameters.Cast<Expression>().ToList());
            return body == null ? null : Expression.Lambda(body, parameters);
        }

        internal static Expression DecompileBody(MethodBase method, IList<Expression> args)
        {
            try
            {
                var instructions = Read(method);
                var state = new State(args, new Dictionary<int, Expression>(), new Stack<Expression>());
                var result = Run(method, instructions, 0, state, 0);
                return result == null ? null : Fit(result, ((MethodInfo)method).ReturnType);
            }
            catch (NotSupportedException)
            {
                return null;
            }
        }

        private sealed class Instruction
        {
            public int Offset;
            public OpCode OpCode;
            public object Operand;
        }

        private sealed class State
        {
            public State(IList<Expression> args, Dictionary<int, Expression> locals, Stack<Expression> stack)
            {
                Args = args;
                Locals = locals;
                Stack = stack;
            }

            public IList<Expression> Args { get; }
            public Dictionary<int, Expression> Locals { get; }
            public Stack<Expression> Stack { get; }

            public State Clone()
            {
                return new State(Args, new Dictionary<int, Expression>(Locals), new Stack<Expression>(Stack.Reverse()));
            }
        }

        private static List<Instruction> Read(MethodBase method)
        {
            var body = method.GetMethodBody() ?? throw new NotSupportedException();
            var il = body.GetILAsByteArray();
            var module = method.Module;
            var typeArgs = method.DeclaringType.IsGenericType ? method.DeclaringType.GetGenericArguments() : null;
            var methodArgs = method.IsGenericMethod ? method.GetGenericArguments() : null;
            var list = new List<Instruction>();
            var pos = 0;
            while (pos < il.Length)
            {
                var ins = new Instruction { Offset = pos };
                short value = il[pos++];
                if (value == 0xFE)
                {
                    value = unchecked((short)(0xFE00 | il[pos++]));
                }

                ins.OpCode = OpCodesByValue[value];
                switch (ins.OpCode.OperandType)
                {
                    case OperandType.InlineNone:
                        break;
                    case OperandType.ShortInlineBrTarget:
                        ins.Operand = (sbyte)il[pos] + pos + 1;
                        pos += 1;
                        break;
                    case OperandType.ShortInlineI:
                        ins.Operand = ins.OpCode == OpCodes.Ldc_I4_S ? (int)(sbyte)il[pos] : il[pos];
                        pos += 1;
                        break;
                    case OperandType.ShortInlineVar:
                        ins.Operand = (int)il[pos];
                        pos += 1;
                        break;
                    case OperandType.InlineVar:
                        ins.Operand = (int)BitConverter.ToUInt16(il, pos);
                        pos += 2;
                        break;
                    case OperandType.InlineBrTarget:
                        ins.Operand = BitConverter.ToInt32(il, pos) + pos + 4;
                        pos += 4;
                        break;
                    case OperandType.InlineI:
                        ins.Operand = BitConverter.ToInt32(il, pos);
                        pos += 4;
                        break;
                    case OperandType.InlineI8:
                        ins.Operand = BitConverter.ToInt64(il, pos);
                        pos += 8;
                        break;
                    case OperandType.ShortInlineR:
                        ins.Operand = BitConverter.ToSingle(il, pos);
                        pos += 4;
                        break;
                    case OperandType.InlineR:
                        ins.Operand = BitConverter.ToDouble(il, pos);
                        pos += 8;
                        break;
                    case OperandType.InlineString:
                        ins.Operand = module.ResolveString(BitConverter.ToInt32(il, pos));
                        pos += 4;
                        break;
                    case OperandType.InlineField:
                    case OperandType.InlineMethod:
                    case OperandType.InlineTok:
                    case OperandType.InlineType:
                        ins.Operand = module.ResolveMember(BitConverter.ToInt32(il, pos), typeArgs, methodArgs);
                        pos += 4;
                        break;
                    default:
                        throw new NotSupportedException();
                }

                list.Add(ins);
            }

            return list;
        }

        private static Expression Run(MethodBase method, List<Instruction> code, int index, State s, int depth)
        {
            if (depth > 64)
            {
                throw new NotSupportedException();
            }

            var locals = method.GetMethodBody().LocalVariables;
            while (index < code.Count)
            {
                var ins = code[index];
                var op = ins.OpCode;
                var name = op.Name;
                index++;

                if (op == OpCodes.Nop || name.StartsWith("volatile") || name == "readonly." || name == "constrained.")
                {
                    continue;
                }

                if (op == OpCodes.Ret)
                {
                    return s.Stack.Pop();
                }

                if (name.StartsWith("ldarg"))
                {
                    // For ldarga and ldarga.s, which push an argument's address in CIL, this stub
                    // pushes the argument's own expression, just as it does for ldarg.
                    var n = name == "ldarg.s" || name == "ldarg" || name == "ldarga.s" || name == "ldarga" ? (int)ins.Operand : int.Parse(name.Substring(6));
                    s.Stack.Push(s.Args[n]);
                    continue;
                }

                // The ldloca forms match here too: where CIL pushes the local's address, this stub
                // pushes the local's current expression, or the type's default if nothing has been
                // stored yet.
                if (name.StartsWith("ldloc"))
                {
                    var n = ins.Operand is int i ? i : int.Parse(name.Substring(6));
                    s.Stack.Push(s.Locals.TryGetValue(n, out var v) ? v : Expression.Default(locals[n].LocalType));
                    continue;
                }

                if (name.StartsWith("stloc"))
                {
                    var n = ins.Operand is int i ? i : int.Parse(name.Substring(6));
                    s.Locals[n] = Fit(s.Stack.Pop(), locals[n].LocalType);
                    continue;
                }

                if (name.StartsWith("ldc.i4"))
                {
                    var v = ins.Operand is int i ? i : name == "ldc.i4.m1" ? -1 : int.Parse(name.Substring(7));
                    s.Stack.Push(Expression.Constant(v));
                    continue;
                }

                switch (name)
                {
                    case "ldc.i8": s.Stack.Push(Expression.Constant((long)ins.Operand)); continue;
                    case "ldc.r4": s.Stack.Push(Expression.Constant((float)ins.Operand)); continue;
                    case "ldc.r8": s.Stack.Push(Expression.Constant((double)ins.Operand)); continue;
                    case "ldstr": s.Stack.Push(Expression.Constant((string)ins.Operand)); continue;
                    case "ldnull": s.Stack.Push(Expression.Constant(null)); continue;
                    // CIL dup copies a value that has already been computed. This stub pushes the
                    // same expression node twice, so the tree evaluates that expression once for
                    // each place it is used.
                    case "dup": s.Stack.Push(s.Stack.Peek()); continue;
                    case "pop": s.Stack.Pop(); continue;
                    // ldflda pushes a field's address in CIL; this stub reads the field the same
                    // way as ldfld.
                    case "ldfld":
                    case "ldflda":
                        s.Stack.Push(Expression.Field(Self(s.Stack.Pop(), ((FieldInfo)ins.Operand).DeclaringType), (FieldInfo)ins.Operand));
                        continue;
                    case "ldsfld":
                        var field = (FieldInfo)ins.Operand;
                        // Cached lambdas of the compiler start empty, so the lambda is built below.
                        s.Stack.Push(field.DeclaringType.Name.Contains("<") ? (Expression)Expression.Constant(null, field.FieldType) : Expression.Field(null, field));
                        continue;
                    // CIL stsfld stores the value into the static field. This stub drops the
                    // value, so the field that ldsfld reads is never changed.
                    case "stsfld": s.Stack.Pop(); continue;
                    case "ldftn":
                        s.Stack.Push(Expression.Constant(ins.Operand, typeof(MethodInfo)));
                        continue;
                    case "newobj":
                        s.Stack.Push(NewObject((ConstructorInfo)ins.Operand, s));
                        continue;
                    case "call":
                    case "callvirt":
                        var callResult = Call((MethodInfo)ins.Operand, s);
                        if (callResult != null)
                        {
                            s.Stack.Push(callResult);
                        }

                        continue;
                    // CIL box turns a value type into an object reference. This stub leaves the
                    // expression as it is, so it keeps its value type.
                    case "box":
                        continue;
                    case "unbox.any":
                    case "castclass":
                        s.Stack.Push(Expression.Convert(s.Stack.Pop(), (Type)ins.Operand));
                        continue;
                    case "isinst":
                        s.Stack.Push(Expression.TypeAs(s.Stack.Pop(), (Type)ins.Operand));
                        continue;
                    // CIL initobj sets the value at the popped address to its default. This stub
                    // only pops the address, so a local that was stored earlier keeps its stored
                    // expression.
                    case "initobj":
                        s.Stack.Pop();
                        continue;
                }

                if (name.StartsWith("conv."))
                {
                    s.Stack.Push(Expression.Convert(s.Stack.Pop(), ConvType(name)));
                    continue;
                }

                if (name == "neg") { s.Stack.Push(Expression.Negate(s.Stack.Pop())); continue; }
                if (name == "not") { s.Stack.Push(Expression.Not(s.Stack.Pop())); continue; }

                var binary = BinaryType(name);
                if (binary != null)
                {
                    var right = s.Stack.Pop();
                    var left = s.Stack.Pop();
                    s.Stack.Push(Binary(binary.Value, left, right));
                    continue;
                }

                if (op.FlowControl == FlowControl.Branch)
                {
                    index = IndexOf(code, (int)ins.Operand);
                    continue;
                }

                if (op.FlowControl == FlowControl.Cond_Branch)
                {
                    Expression condition;
                    if (name.StartsWith("brtrue") || name.StartsWith("brfalse"))
                    {
                        var value = s.Stack.Pop();
                        condition = Truth(value);
                        if (name.StartsWith("brfalse"))
                        {
                            condition = Expression.Not(condition);
                        }
                    }
                    else
                    {
                        var right = s.Stack.Pop();
                        var left = s.Stack.Pop();
                        condition = Binary(CompareBranch(name).Value, left, right);
                    }

                    var target = IndexOf(code, (int)ins.Operand);
                    if (condition is ConstantExpression constant)
                    {
                        index = (bool)constant.Value ? target : index;
                        continue;
                    }

                    var whenTrue = Run(method, code, target, s.Clone(), depth + 1);
                    var whenFalse = Run(method, code, index, s.Clone(), depth + 1);
                    return Join(condition, whenTrue, whenFalse);
                }

                throw new NotSupportedException();
            }

            throw new NotSupportedException();
        }

        private static ExpressionType? CompareBranch(string name)
        {
            // Unsigned and short forms such as bge.un or blt.un.s lose everything after the first
            // dot here, so they give the signed comparison, while CIL compares their operands as
            // unsigned or unordered.
            switch (name.Split('.')[0])
            {
                case "beq": return ExpressionType.Equal;
                case "bne": return ExpressionType.NotEqual;
                case "bgt": return ExpressionType.GreaterThan;
                case "bge": return ExpressionType.GreaterThanOrEqual;
                case "blt": return ExpressionType.LessThan;
                case "ble": return ExpressionType.LessThanOrEqual;
            }

            throw new NotSupportedException();
        }

        private static ExpressionType? BinaryType(string name)
        {
            switch (name)
            {
                case "add": return ExpressionType.Add;
                case "sub": return ExpressionType.Subtract;
                case "mul": return ExpressionType.Multiply;
                // div.un and rem.un treat integer operands as unsigned in CIL; here they become
                // the same Divide and Modulo as div and rem.
                case "div": case "div.un": return ExpressionType.Divide;
                case "rem": case "rem.un": return ExpressionType.Modulo;
                case "and": return ExpressionType.And;
                case "or": return ExpressionType.Or;
                case "xor": return ExpressionType.ExclusiveOr;
                case "ceq": return ExpressionType.Equal;
                // cgt.un and clt.un compare integers as unsigned and floats as unordered in CIL.
                // Here they become the same GreaterThan and LessThan as cgt and clt, apart from a
                // reference compared with null, which Binary turns into NotEqual.
                case "cgt": case "cgt.un": return ExpressionType.GreaterThan;
                case "clt": case "clt.un": return ExpressionType.LessThan;
            }

            return null;
        }

        private static Expression Binary(ExpressionType type, Expression left, Expression right)
        {
            // IL compares booleans and references as integers; give them their C# types back.
            if (left.Type == typeof(bool) && right is ConstantExpression c && c.Type == typeof(int))
            {
                right = Expression.Constant((int)c.Value != 0);
            }
            else if (right.Type == typeof(bool) && left is ConstantExpression lc && lc.Type == typeof(int))
            {
                left = Expression.Constant((int)lc.Value != 0);
            }

            if (type == ExpressionType.GreaterThan && !left.Type.IsValueType && IsNull(right))
            {
                type = ExpressionType.NotEqual;
            }

            if (left.Type != right.Type)
            {
                if (IsNull(right)) right = Expression.Constant(null, left.Type.IsValueType ? typeof(Nullable<>).MakeGenericType(left.Type) : left.Type);
                else if (IsNull(left)) left = Expression.Constant(null, right.Type.IsValueType ? typeof(Nullable<>).MakeGenericType(right.Type) : right.Type);
                else if (right is ConstantExpression && right.Type.IsValueType) right = Expression.Convert(right, left.Type);
                else if (left is ConstantExpression && left.Type.IsValueType) left = Expression.Convert(left, right.Type);
                else if (!left.Type.IsValueType && !right.Type.IsValueType) right = Expression.Convert(right, left.Type);
                else if (Size(left.Type) >= Size(right.Type)) right = Expression.Convert(right, left.Type);
                else left = Expression.Convert(left, right.Type);
            }

            if ((type == ExpressionType.And || type == ExpressionType.Or) && left.Type == typeof(bool))
            {
                type = type == ExpressionType.And ? ExpressionType.AndAlso : ExpressionType.OrElse;
            }

            if (type == ExpressionType.Add && left.Type == typeof(string))
            {
                return Expression.Add(left, right, typeof(string).GetMethod("Concat", new[] { typeof(string), typeof(string) }));
            }

            return Expression.MakeBinary(type, left, right);
        }

        private static int Size(Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            return t == typeof(decimal) ? 16 : t == typeof(double) || t == typeof(long) ? 8 : t == typeof(float) ? 5 : 4;
        }

        private static bool IsNull(Expression e)
        {
            return e is ConstantExpression c && c.Value == null;
        }

        private static Expression Truth(Expression value)
        {
            if (value is ConstantExpression c)
            {
                return Expression.Constant(c.Value != null && !(c.Value is int i && i == 0) && !(c.Value is bool b && !b));
            }

            if (value.Type == typeof(bool)) return value;
            if (!value.Type.IsValueType || Nullable.GetUnderlyingType(value.Type) != null) return Expression.NotEqual(value, Expression.Constant(null, value.Type));
            return Expression.NotEqual(value, Expression.Default(value.Type));
        }

        private static Expression Join(Expression condition, Expression whenTrue, Expression whenFalse)
        {
            if (whenTrue.Type != whenFalse.Type)
            {
                if (whenTrue.Type == typeof(bool) || whenFalse.Type == typeof(bool))
                {
                    whenTrue = Fit(whenTrue, typeof(bool));
                    whenFalse = Fit(whenFalse, typeof(bool));
                }
                else if (IsNull(whenTrue)) whenTrue = Expression.Constant(null, whenFalse.Type);
                else if (IsNull(whenFalse)) whenFalse = Expression.Constant(null, whenTrue.Type);
                else whenFalse = Expression.Convert(whenFalse, whenTrue.Type);
            }

            // a ? b : false is a && b, a ? true : b is a || b: the forms a C# && and || compile to.
            if (whenTrue.Type == typeof(bool))
            {
                if (whenFalse is ConstantExpression f && Equals(f.Value, false)) return Expression.AndAlso(condition, whenTrue);
                if (whenTrue is ConstantExpression t && Equals(t.Value, true)) return Expression.OrElse(condition, whenFalse);
            }

            return Expression.Condition(condition, whenTrue, whenFalse);
        }

        internal static Expression Fit(Expression e, Type type)
        {
            if (e.Type == type) return e;
            if (type == typeof(bool) && e is ConstantExpression c && c.Value is int i) return Expression.Constant(i != 0);
            if (type == typeof(void)) return e;
            if (IsNull(e)) return Expression.Constant(null, type);
            return Expression.Convert(e, type);
        }

        private static Expression Self(Expression e, Type type)
        {
            return type.IsAssignableFrom(e.Type) ? e : Expression.Convert(e, type);
        }

        private static Expression[] PopArgs(State s, ParameterInfo[] parameters)
        {
            var args = new Expression[parameters.Length];
            for (var i = parameters.Length - 1; i >= 0; i--)
            {
                args[i] = Fit(s.Stack.Pop(), parameters[i].ParameterType);
            }

            return args;
        }

        private static Expression NewObject(ConstructorInfo ctor, State s)
        {
            if (typeof(Delegate).IsAssignableFrom(ctor.DeclaringType))
            {
                // new Func<..>(target, ldftn method): the lambda a getter passes to Where/Select.
                var method = (MethodInfo)((ConstantExpression)s.Stack.Pop()).Value;
                var target = s.Stack.Pop();
                var invoke = ctor.DeclaringType.GetMethod("Invoke");
                var parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToList();
                var args = new List<Expression>();
                if (!method.IsStatic)
                {
                    args.Add(target);
                }

                args.AddRange(parameters);
                var body = DecompileBody(method, args) ?? throw new NotSupportedException();
                return Expression.Lambda(ctor.DeclaringType, Fit(body, invoke.ReturnType), parameters);
            }

            return Expression.New(ctor, PopArgs(s, ctor.GetParameters()));
        }

        private static Expression Call(MethodInfo method, State s)
        {
            var args = PopArgs(s, method.GetParameters());
            var instance = method.IsStatic ? null : Self(s.Stack.Pop(), method.DeclaringType);
            if (instance != null && Nullable.GetUnderlyingType(method.DeclaringType) != null)
            {
                switch (method.Name)
                {
                    case "get_HasValue": return Expression.NotEqual(instance, Expression.Constant(null, instance.Type));
                    case "get_Value": return Expression.Convert(instance, method.ReturnType);
                    case "GetValueOrDefault":
                        return Expression.Coalesce(instance, args.Length == 1 ? args[0] : Expression.Default(method.ReturnType));
                }
            }

            if (method.IsSpecialName && method.Name.StartsWith("get_") && args.Length == 0)
            {
                var property = method.DeclaringType.GetProperty(method.Name.Substring(4), BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, method.ReturnType, Type.EmptyTypes, null);
                if (property != null)
                {
                    return Expression.Property(instance, property);
                }
            }

            if (method.IsStatic && method.IsSpecialName && method.Name.StartsWith("op_") && args.Length == 2)
            {
                var type = OperatorType(method.Name);
                if (type != null)
                {
                    return Expression.MakeBinary(type.Value, args[0], args[1], false, method);
                }
            }

            if (method.IsStatic && method.Name == "op_Implicit")
            {
                return Expression.Convert(args[0], method.ReturnType);
            }

            if (method.ReturnType == typeof(void))
            {
                throw new NotSupportedException();
            }

            return Expression.Call(instance, method, args);
        }

        private static ExpressionType? OperatorType(string name)
        {
            switch (name)
            {
                case "op_Equality": return ExpressionType.Equal;
                case "op_Inequality": return ExpressionType.NotEqual;
                case "op_GreaterThan": return ExpressionType.GreaterThan;
                case "op_LessThan": return ExpressionType.LessThan;
                case "op_GreaterThanOrEqual": return ExpressionType.GreaterThanOrEqual;
                case "op_LessThanOrEqual": return ExpressionType.LessThanOrEqual;
                case "op_Addition": return ExpressionType.Add;
                case "op_Subtraction": return ExpressionType.Subtract;
                case "op_Multiply": return ExpressionType.Multiply;
                case "op_Division": return ExpressionType.Divide;
            }

            return null;
        }

        private static Type ConvType(string name)
        {
            // The .ovf forms throw on overflow in CIL. With the suffix removed, the result is an
            // unchecked Expression.Convert, and conv.r.un gives a plain conversion to double.
            switch (name.Replace(".ovf", string.Empty).Replace(".un", string.Empty))
            {
                case "conv.i1": return typeof(sbyte);
                case "conv.u1": return typeof(byte);
                case "conv.i2": return typeof(short);
                case "conv.u2": return typeof(ushort);
                case "conv.i4": case "conv.i": return typeof(int);
                case "conv.u4": case "conv.u": return typeof(uint);
                case "conv.i8": return typeof(long);
                case "conv.u8": return typeof(ulong);
                case "conv.r4": return typeof(float);
                case "conv.r8": case "conv.r": return typeof(double);
            }

            throw new NotSupportedException();
        }

        private static int IndexOf(List<Instruction> code, int offset)
        {
            var index = code.FindIndex(i => i.Offset == offset);
            if (index < 0) throw new NotSupportedException();
            return index;
        }
    }
}
