/*
 * Builds getter and setter delegates for a named property or field of a type, including dotted
 * paths through nested members, by emitting IL into DynamicMethods that take the target as object
 * and box or unbox values at the boundary. Create sends a plain name to CreateForProperty or
 * CreateForField and a dotted name to CreateNested. CreateNested uses GenerateHopper to emit the
 * reads for every path segment but the last, then adds the ordinary getter or setter emission for
 * the final member. GetMember resolves each name, walking up base types, and the resulting
 * delegates and value type reach AccessorBase through the private constructor.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Torlenex.JTLWawi;

namespace SharedJtlWawiDb1_0.Ef
{
	/// <summary>
	/// Accessor für Properties und Felder einer Klasse:
	/// </summary>
	public sealed class ValueAccessor : AccessorBase
	{
		private ValueAccessor(Type valueType, Func<object, object> getter, Action<object, object> setter)
			: base(valueType, getter, setter)
		{ }


		/// <summary>
		/// The getter casts its argument to the declaring type, reads the field and boxes value
		/// types. The setter casts the target, converts the new value and stores it. Each
		/// DynamicMethod is owned by the declaring type, which lets the emitted IL reach non-public
		/// fields.
		/// </summary>
		public static IValueAccessor CreateForField(FieldInfo fieldInfo)
		{
			//getter bauen
			var getMethod = new DynamicMethod(
				"Getter_" + fieldInfo.Name,
				typeof(object),
				new[] { typeof(object) },
				fieldInfo.DeclaringType
			);
			var bgGen = getMethod.GetILGenerator();
			bgGen.Emit(OpCodes.Ldarg_0);
			GenerateGetter(bgGen, fieldInfo);
			bgGen.Emit(OpCodes.Ret);

			var getter = (Func<object, object>)getMethod.CreateDelegate(typeof(Func<object, object>));

			//setter bauen
			var setMethod = new DynamicMethod(
				"Setter_" + fieldInfo.Name,
				null,
				new[] { typeof(object), typeof(object) },
				fieldInfo.DeclaringType
			);
			var setGen = setMethod.GetILGenerator();
			setGen.Emit(OpCodes.Ldarg_0);
			GenerateSetter(setGen, fieldInfo);
			setGen.Emit(OpCodes.Ret);

			var setter = (Action<object, object>)setMethod.CreateDelegate(typeof(Action<object, object>));


			return new ValueAccessor(fieldInfo.FieldType, getter, setter);
		}

		/// <summary>
		/// A name containing a dot, such as "Address.Street", goes to CreateNested. A plain name
		/// that GetMember cannot find yields null rather than an exception.
		/// </summary>
		public static IValueAccessor Create(Type type, string name)
		{
			if (name.Contains("."))
			{
				return CreateNested(type, name);
			}


			//PropertyInfo mit angegebenen Namen holen
			var m = GetMember(type, name);
			if (m == null)
				return null;

			var pi = m as PropertyInfo;
			if (pi != null)
				return CreateForProperty(pi);

			return CreateForField((FieldInfo)m);
		}

		/// <summary>
		/// Expects the target object on the evaluation stack and replaces it with the property
		/// value. Boxing keeps the result usable as object, so an int property comes back as a
		/// boxed int while reference values pass through unchanged.
		/// </summary>
		private static void GenerateGetter(ILGenerator generator, PropertyInfo propertyInfo)
		{
			generator.Emit(OpCodes.Castclass, propertyInfo.DeclaringType);
			generator.EmitCall(OpCodes.Call, propertyInfo.GetMethod, null);

			if (propertyInfo.PropertyType.IsValueType)
				generator.Emit(OpCodes.Box, propertyInfo.GetMethod.ReturnType);
		}

		private static void GenerateGetter(ILGenerator generator, FieldInfo fieldInfo)
		{
			generator.Emit(OpCodes.Castclass, fieldInfo.DeclaringType);
			generator.Emit(OpCodes.Ldfld, fieldInfo);

			if (fieldInfo.FieldType.IsValueType)
				generator.Emit(OpCodes.Box, fieldInfo.FieldType);
		}

		/// <summary>
		/// Leaves target, converted value and setter call on the stack in that order. A value type
		/// with an entry in ConvertMethodTable is converted by that method. Any other value type is
		/// unboxed and then loaded with the opcode from LoadStructOpCodeTable, or with ldobj when
		/// it has no entry.
		/// </summary>
		private static void GenerateSetter(ILGenerator generator, PropertyInfo propertyInfo)
		{
			generator.Emit(OpCodes.Castclass, propertyInfo.DeclaringType); //cast object auf klasse
			generator.Emit(OpCodes.Ldarg_1); //neuen wert laden

			if (propertyInfo.PropertyType.IsValueType)
			{
				MethodInfo convertMethod;
				if (ConvertMethodTable.TryGetValue(propertyInfo.PropertyType, out convertMethod))
				{
					generator.Emit(OpCodes.Call, convertMethod);
				}
				else
				{
					// Unbox yields only a pointer into the boxed data, so a load must follow to
					// put the value itself on the stack.
					generator.Emit(OpCodes.Unbox, propertyInfo.PropertyType); 
					OpCode loadOpCode;
					if (LoadStructOpCodeTable.TryGetValue(propertyInfo.PropertyType, out loadOpCode))
						generator.Emit(loadOpCode);
					else
						generator.Emit(OpCodes.Ldobj, propertyInfo.PropertyType);
				}
			}
			else
			{
				// Castclass throws InvalidCastException when the new value has an unfitting type;
				// a null value passes the cast.
				generator.Emit(OpCodes.Castclass, propertyInfo.PropertyType); //Cast auf richtigen Typ
			}

			generator.EmitCall(OpCodes.Callvirt, propertyInfo.SetMethod, null);
		}

		/// <summary>
		/// Same conversion rules as the property setter, but the value is written straight into the
		/// field with stfld.
		/// </summary>
		private static void GenerateSetter(ILGenerator generator, FieldInfo fieldInfo)
		{
			generator.Emit(OpCodes.Castclass, fieldInfo.DeclaringType); //cast object auf klasse
			generator.Emit(OpCodes.Ldarg_1); //neuen wert laden

			if (fieldInfo.FieldType.IsValueType)
			{
				MethodInfo convertMethod;
				if (ConvertMethodTable.TryGetValue(fieldInfo.FieldType, out convertMethod))
				{
					generator.Emit(OpCodes.Call, convertMethod);
				}
				else
				{
					generator.Emit(OpCodes.Unbox, fieldInfo.FieldType);
					OpCode loadOpCode;
					if (LoadStructOpCodeTable.TryGetValue(fieldInfo.FieldType, out loadOpCode))
						generator.Emit(loadOpCode);
					else
						generator.Emit(OpCodes.Ldobj, fieldInfo.FieldType);
				}
			}
			else
			{
				generator.Emit(OpCodes.Castclass, fieldInfo.FieldType); //Cast auf richtigen Typ
			}

			generator.Emit(OpCodes.Stfld, fieldInfo);
		}

		/// <summary>
		/// For "A.B.C" it emits reads of A and then B, each replacing the object on the stack and
		/// updating the current type. It then returns C's member info, looked up on B's type,
		/// without emitting anything for it. A segment that is neither a property nor a field
		/// throws InvalidOperationException naming the full path and the failing part.
		/// </summary>
		private static MemberInfo GenerateHopper(ILGenerator generator, Type type, string name)
		{
			var names = name.Split('.');

			//property bis zum vorletzten holen
			for (int n = 0; n <= names.Length - 2; n++)
			{
				var m = GetMember(type, names[n]);
				var pi = m as PropertyInfo;
				if (pi != null)
				{
					GenerateGetter(generator, pi);
					type = pi.PropertyType;
				}
				else
				{
					var fi = m as FieldInfo;
					if (fi == null)
						throw new InvalidOperationException("Property " + string.Join(".", names) + " nicht gefunden - Teil " + names[n]);

					GenerateGetter(generator, fi);
					type = fi.FieldType;
				}
			}

			//type letzte property bzw field holen
			var loName = names.Last();

			var mloP = GetMember(type, loName);
			var pLoInfo = mloP as PropertyInfo;
			if (pLoInfo != null)
			{
				return pLoInfo;
			}

			var fLoInfo = mloP as FieldInfo;
			if (fLoInfo == null)
				throw new InvalidOperationException("Property " + string.Join(".", names) + " nicht gefunden - Teil " + loName);
			return fLoInfo;
		}

		/// <summary>
		/// Properties declared on an interface fall back to reflection's GetValue and SetValue
		/// instead of emitted IL. Otherwise a delegate is built only when the matching accessor
		/// exists, so a read-only property gets a null setter.
		/// </summary>
		private static IValueAccessor CreateForProperty(PropertyInfo propertyInfo)
		{
			Func<object, object> getter = null;
			if (propertyInfo.DeclaringType.IsInterface)
			{
				getter = propertyInfo.GetValue;
			}
			else if (propertyInfo.GetMethod != null)
			{
				var getMethod = new DynamicMethod(
					"Getter_" + propertyInfo.Name,
					typeof(object),
					new[] { typeof(object) },
					propertyInfo.DeclaringType
				);
				var bgGen = getMethod.GetILGenerator();
				bgGen.Emit(OpCodes.Ldarg_0);
				GenerateGetter(bgGen, propertyInfo);
				bgGen.Emit(OpCodes.Ret);

				getter = (Func<object, object>)getMethod.CreateDelegate(typeof(Func<object, object>));
			}

			//setter bauen
			Action<object, object> setter = null;
			if (propertyInfo.DeclaringType.IsInterface)
			{
				setter = propertyInfo.SetValue;
			}
			else if (propertyInfo.SetMethod != null)
			{
				var setMethod = new DynamicMethod(
					"Setter_" + propertyInfo.Name,
					null,
					new[] { typeof(object), typeof(object) },
					propertyInfo.DeclaringType

				);
				var setGen = setMethod.GetILGenerator();
				setGen.Emit(OpCodes.Ldarg_0);
				GenerateSetter(setGen, propertyInfo);
				setGen.Emit(OpCodes.Ret);

				setter = (Action<object, object>)setMethod.CreateDelegate(typeof(Action<object, object>));
			}

			return new ValueAccessor(propertyInfo.PropertyType, getter, setter);
		}


		/// <summary>
		/// Getter and setter each need their own IL stream, so GenerateHopper runs twice. The
		/// setter walks to the parent of the last member and then sets that member on it. The
		/// accessor's value type is the last member's type.
		/// </summary>
		private static IValueAccessor CreateNested(Type type, string name)
		{
			//createGetter------
			var getMethod = new DynamicMethod(
				"Getter_" + name.Replace(".", "_"),
				typeof(object),
				new[] { typeof(object) },
				type
			);
			var bgGen = getMethod.GetILGenerator();
			bgGen.Emit(OpCodes.Ldarg_0);

			var m = GenerateHopper(bgGen, type, name);
			var p = m as PropertyInfo;
			if (p != null)
				GenerateGetter(bgGen, p);
			else
				GenerateGetter(bgGen, (FieldInfo)m);

			bgGen.Emit(OpCodes.Ret);

			var getter = (Func<object, object>)getMethod.CreateDelegate(typeof(Func<object, object>));

			//createSetter-----
			var currType = type;

			var setMethod = new DynamicMethod(
				"Setter_" + name.Replace(".", "_"),
				null,
				new[] { typeof(object), typeof(object) }, //neuer wert benenötigt ganz zum schluss
				type
			);

			var setGen = setMethod.GetILGenerator();
			setGen.Emit(OpCodes.Ldarg_0);

			m = GenerateHopper(setGen, currType, name);
			p = m as PropertyInfo;
			Type valueType;
			if (p != null)
			{
				GenerateSetter(setGen, p);
				valueType = p.PropertyType;
			}
			else
			{
				var fi = (FieldInfo)m;
				GenerateSetter(setGen, (FieldInfo)m);

				valueType = fi.FieldType;
			}


			setGen.Emit(OpCodes.Ret);

			var setter = (Action<object, object>)setMethod.CreateDelegate(typeof(Action<object, object>));


			return new ValueAccessor(valueType, getter, setter);
		}

		/// <summary>
		/// GetMember on one type does not return private members that are declared on its base
		/// classes. The loop therefore checks public and then non-public instance members per type
		/// before moving to the base type, and it returns null once the hierarchy is exhausted.
		/// </summary>
		private static MemberInfo GetMember(Type targetType, string memberName)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;

			MemberInfo mi;
			do
			{
				mi = targetType.GetMember(memberName, flags).FirstOrDefault();
				if (mi != null)
					return mi;

				mi = //auch nicht-öffentliche Instanz-Member berücksichtigen
				targetType.GetMember(memberName, flags | BindingFlags.NonPublic).FirstOrDefault();
				if (mi != null)
					return mi;

				//Nach oben in der Vererbung Suchen
				targetType = targetType.BaseType;
			} while (targetType != null);

			return null;
		}
	}
}
