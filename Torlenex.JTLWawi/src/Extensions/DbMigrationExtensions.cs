using Catel;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Data.Entity.Migrations.Model;
using System.Reflection;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Builders;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Extensions;
public static class DbMigrationExtensions
{
    public static void CreateSchema(this IDbMigration migration, string schema, object anonymousArguments = null)
    {
        Argument.IsNotNull(() => migration);
        Argument.IsNotNullOrWhitespace(() => schema);

        // The schema name is inserted into the resource script by string.Format, so it must not
        // contain braces or quoting that breaks the script.
        var script = string.Format(Resources.CreateIfNotExistsSchema, schema);
        var operation = new SqlOperation(script, anonymousArguments);
        migration.AddOperation(operation);
    }

    public static void CreateStoredProcedureIfNotExists(this IDbMigration migration,
        string name, string body, object anonymousArguments = null)
    {
        Argument.IsNotNull(() => migration);
        Argument.IsNotNullOrWhitespace(() => name);

        // Delegates with a builder returning an empty anonymous object, so the procedure gets no
        // parameters.
        CreateStoredProcedureIfNotExists(migration, name, _ => new { }, body, anonymousArguments);
    }

    /// <summary>
    /// Builds the code to drop the current stored procedure if it already exists and to create a new version
    /// </summary>
    /// <typeparam name="TParameters">The type that represents the parameters, typically an anonymous type</typeparam>
    /// <param name="migration">The DbMigration to be extended</param>
    /// <param name="name">The name of the stored procedure</param>
    /// <param name="parametersAction">A lambda with a ParameterBuilder as input parameter. Typically, <c>p => new {Parameter1 = p.Int(), Parameter2 = p.Int()}</c></param>
    /// <param name="body">The T-SQL code</param>
    /// <param name="anonymousArguments">An optional anonymous type to pass additional arguments to the stored procedure</param>
    public static void CreateStoredProcedureIfNotExists<TParameters>(this IDbMigration migration, string name, Func<ParameterBuilder, TParameters> parametersAction, string body, object anonymousArguments = null)
    {
        Argument.IsNotNull(() => migration);
        Argument.IsNotNullOrWhitespace(() => name);
        Argument.IsNotNull(() => parametersAction);

        // create if not exists schablone
        var script = string.Format(Resources.CreateIfNotExistsSchablone, name);
        // The create-if-missing script must run before the alter, because ALTER PROCEDURE fails on
        // a procedure that does not exist yet.
        var operation = new SqlOperation(script, anonymousArguments);
        migration.AddOperation(operation);

        // create script body
        var alterOperation = new AlterProcedureOperation(name, body, anonymousArguments);
        migration.AddOperation(alterOperation);

        // add parameters
        var parameterTypes = parametersAction(new ParameterBuilder());
        // Parameters are read from the public properties of the returned object; properties not
        // holding a ParameterModel are skipped, and an unnamed model takes its property name, e.g.
        // Parameter1 = p.Int() becomes parameter Parameter1.
        parameterTypes.GetType().GetNonIndexerProperties().Each((p, i) =>
        {
            var parameter = p.GetValue(parameterTypes, null) as ParameterModel;
            if (parameter != null)
            {
                if (string.IsNullOrWhiteSpace(parameter.Name))
                {
                    parameter.Name = p.Name;
                }

                // Parameters are added after the alter operation is registered; this still works
                // because the same operation object is filled before the migration generates its
                // SQL.
                alterOperation.Parameters.Add(parameter);
            }
        });
    }

    public static IEnumerable<PropertyInfo> GetNonIndexerProperties(this Type type)
    {
        return type.GetRuntimeProperties().Where(p => p.IsPublic() && !p.GetIndexParameters().Any());
    }

    /// <summary>
    /// A property counts as public when the more accessible of its getter and setter is public; a
    /// missing accessor is treated as private, so a get-only public property qualifies.
    /// </summary>
    public static bool IsPublic(this PropertyInfo property)
    {
        var getter = property.Getter();
        var getMethodAttributes = getter?.Attributes ?? MethodAttributes.Private;
        var getterAccessibility = getMethodAttributes & MethodAttributes.MemberAccessMask;

        var setter = property.Setter();
        var setMethodAttributes = setter?.Attributes ?? MethodAttributes.Private;
        var settterAccessibility = setMethodAttributes & MethodAttributes.MemberAccessMask;

        return (getterAccessibility > settterAccessibility ? getterAccessibility : settterAccessibility) == MethodAttributes.Public;
    }

    static MethodInfo Getter(this PropertyInfo property)
    {
        return property.GetMethod;
    }

    static MethodInfo Setter(this PropertyInfo property)
    {
        return property.SetMethod;
    }

    /// <summary>
    /// Runs the action on each element with its zero-based position; enumeration is eager, unlike
    /// LINQ.
    /// </summary>
    static void Each<T>(this IEnumerable<T> ts, Action<T, int> action)
    {
        var counter = 0;

        foreach (var t in ts)
        {
            action(t, counter++);
        }
    }
}
