/*
 * Extension methods for Entity Framework 6 contexts, sets and model configuration. The methods
 * reach an entity's or set's owning context through reflection on non-public members
 * (`_entityWrapper`, `Context`, `InterceptionContext`, `_internalSet`, `_internalContext`,
 * `Owner`). They find a table name by parsing the SQL that EF generates for an object set, and
 * Truncate builds on both. The rest add index annotations to column configurations, check the
 * local cache for a tracked entity, and run an embedded SQL script when an object is missing from
 * the database.
 */
namespace Torlenex.DbTool
{
  using System;
  using System.Collections.Generic;
  using System.Data.Entity;
  using System.Data.Entity.Core.Objects;
  using System.Data.Entity.Infrastructure;
  using System.Data.Entity.Infrastructure.Annotations;
  using System.Data.Entity.Infrastructure.Interception;
  using System.Data.Entity.ModelConfiguration.Configuration;
  using System.Linq;
  using System.Reflection;
  using System.Text.RegularExpressions;
  using Catel;
  using JetBrains.Annotations;
  using Utils;

  /// <summary>
  ///   Erweiterungsmethoden für dbcontext
  /// </summary>
  public static class DbExtension
  {
    /// <summary>
    /// Covers public and non-public instance members, because the reflected fields used below are
    /// not public.
    /// </summary>
    private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    #region Öffentliche Methoden

    /// <summary>
    ///   holt den objectcontexts eines objektes
    /// </summary>
    /// <param name="obj">
    ///   The object property.
    /// </param>
    /// <returns>
    ///   The object context of the property.
    /// </returns>
    [CanBeNull]
    public static ObjectContext GetObjectContext([NotNull] this object obj)
    {
      Argument.IsNotNull(() => obj);

      // The entity's `_entityWrapper` field is read by name; if the type has no such field, First
      // throws InvalidOperationException instead of returning null.
      var wrapper =
        obj.GetType().GetFields(Flags).Where(field => field.Name == "_entityWrapper").Select(field => field.GetValue(obj))
          .First();

      // The wrapper's `Context` property supplies the ObjectContext; as above, First throws when
      // the property is absent.
      return
        wrapper.GetType().GetProperties(Flags).Where(field => field.Name == "Context").Select(
          field => field.GetValue(wrapper, null)).Cast<ObjectContext>().First();
    }

    /// <summary>
    ///   holt den dbContext eines objektes
    /// </summary>
    /// <typeparam name="TContext">
    ///   Der typ
    /// </typeparam>
    /// <param name="obj">
    ///   Das objekt
    /// </param>
    /// <returns>
    ///   Der dbcontext
    /// </returns>
    [CanBeNull]
    public static TContext GetDbContext<TContext>([NotNull] this object obj) where TContext : DbContext
    {
      Argument.IsNotNull(() => obj);

      var context = obj.GetObjectContext();

      // The ObjectContext's non-public `InterceptionContext` lists the DbContexts it belongs to,
      // and the first of them is cast to TContext. A null ObjectContext or an empty list yields
      // null; a context of another type makes the cast throw.
      return
        (TContext)context?.GetType().GetProperties(Flags).Where(field => field.Name == "InterceptionContext").Select(
            field => field.GetValue(context)).Cast<DbInterceptionContext>().First()?.DbContexts.FirstOrDefault();
    }

    /// <summary>
    ///   The clear.
    /// </summary>
    /// <param name="dbSet">
    ///   The db set.
    /// </param>
    /// <typeparam name="T">
    ///   The type
    /// </typeparam>
    /// <exception cref="ArgumentNullException">
    /// </exception>
    public static void Clear<T>(this DbSet<T> dbSet) where T : class
    {
      if (dbSet == null)
      {
        throw new ArgumentNullException(nameof(dbSet));
      }

      // Passing the set to RemoveRange enumerates it, which loads every row and marks each entity
      // Deleted. Nothing leaves the database until SaveChanges runs.
      dbSet.RemoveRange(dbSet);
    }

    /// <summary>
    ///   truncate dbset
    /// </summary>
    /// <typeparam name="T">
    ///   Type
    /// </typeparam>
    /// <param name="dbSet">
    ///   dbset
    /// </param>
    public static void Truncate<T>(this DbSet<T> dbSet) where T : class
    {
      if (dbSet == null)
      {
        throw new ArgumentNullException(nameof(dbSet));
      }

      // The context comes from reflection over the set's internals, and the table name from the
      // parsed trace SQL. The name is put straight into the TRUNCATE statement, which runs at once
      // and bypasses change tracking.
      var cCtx = dbSet.GetContext<T, DbContext>();

      var cTableName = cCtx.GetTableName<T>();
      cCtx.Database.ExecuteSqlCommand("TRUNCATE TABLE " + cTableName);
    }

    /// <summary>
    /// truncate dbset async
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="dbSet"></param>
    /// <returns></returns>
    public static System.Threading.Tasks.Task TruncateAsync<T>(this DbSet<T> dbSet) where T : class
    {
      // Same steps as Truncate without its null check, so a null set fails inside GetContext
      // through Catel's argument check.
      var cCtx = dbSet.GetContext<T, DbContext>();

      var cTableName = cCtx.GetTableName<T>();
      return cCtx.Database.ExecuteSqlCommandAsync("TRUNCATE TABLE " + cTableName);
    }

    /// <summary>
    /// holt den Tabellenname eines entinty typen
    /// </summary>
    /// <typeparam name="T">Typ</typeparam>
    /// <param name="context">Context der das enkapsliert</param>
    /// <returns>Tabellenname</returns>
    public static string GetTableName<T>(this DbContext context) where T : class
    {
      if (context == null)
      {
        throw new ArgumentNullException(nameof(context));
      }

      return ((IObjectContextAdapter)context).ObjectContext.GetTableName<T>();
    }

    /// <summary>
    /// Holt den Tabellenname eines Entity Typen
    /// </summary>
    /// <typeparam name="T">Typ</typeparam>
    /// <param name="context">Entity Objektkontexts</param>
    /// <returns>Tabellenname</returns>
    public static string GetTableName<T>(this ObjectContext context) where T : class
    {
      if (context == null)
      {
        throw new ArgumentNullException(nameof(context));
      }

      // ToTraceString returns the SELECT that EF would send for the whole set. Its FROM clause
      // carries the mapped, bracketed table name.
      var cSql = context.CreateObjectSet<T>().ToTraceString();
      var cReggie = new Regex(@"FROM (?<table>.*) AS");
      // Example: "... FROM [dbo].[Orders] AS [Extent1]" yields "[dbo].[Orders]". If the pattern
      // does not match, Value is an empty string rather than null.
      return cReggie.Match(cSql).Groups["table"].Value;
    }

    /// <summary>
    /// holt den Tabellenname eines Entity Typen
    /// </summary>
    /// <typeparam name="T">Typ</typeparam>
    /// <param name="obj">Entity Objekt</param>
    /// <returns>Tabellenname</returns>
    public static string GetTableName<T>(this T obj) where T : class
    {
      Argument.IsNotNull(() => obj);
      // Goes from the entity to its ObjectContext through the reflected wrapper, so it only works
      // for instances that have the `_entityWrapper` field.
      return obj.GetObjectContext().GetTableName<T>();
    }

    /// <summary>
    ///   holt den Context eines DbSet dbset
    /// </summary>
    /// <typeparam name="TEntity">Der Entity Typ</typeparam>
    /// <typeparam name="TContext">Der Context Typ</typeparam>
    /// <param name="dbSet">Das dbSet</param>
    /// <returns>Der Context</returns>
    public static TContext GetContext<TEntity, TContext>(this DbSet<TEntity> dbSet) where TEntity : class
        where TContext : DbContext
    {
      Argument.IsNotNull(() => dbSet);
      // GetField returns null if the set type lacks `_internalSet`, and the GetValue call on it
      // then throws. The later steps use null propagation and give null instead.
      var cInternalSetter = dbSet.GetType()
        .GetField("_internalSet", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)
        .GetValue(dbSet);
      // `_internalContext` is declared on the base type of the internal set, so the lookup goes
      // through BaseType.
      var cInternalContext = cInternalSetter?.GetType().BaseType?.GetField("_internalContext",
          BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)?.GetValue(cInternalSetter);
      // `Owner` on the internal context is the DbContext that created the set. The cast to
      // TContext throws if that context has another type.
      return
        (TContext)
          cInternalContext?.GetType()
            .GetProperty("Owner", BindingFlags.Public | BindingFlags.Instance)
            .GetValue(cInternalContext, null);
    }

    [NotNull]
    public static PrimitivePropertyConfiguration IsUnique(
      [NotNull] this PrimitivePropertyConfiguration configuration)
    {
      if (configuration == null)
      {
        throw new ArgumentNullException(nameof(configuration));
      }

      // Adds an unnamed unique index annotation for this column, which EF migrations turn into a
      // single-column unique index.
      return
        configuration.HasColumnAnnotation(
          "Index",
          new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute { IsUnique = true }));
    }

    [NotNull]
    public static PrimitivePropertyConfiguration IsUnique(
      [NotNull] this PrimitivePropertyConfiguration configuration,
      [NotNull] string indexName,
      int order = 0)
    {
      if (configuration == null)
      {
        throw new ArgumentNullException(nameof(configuration));
      }

      if (indexName == null)
      {
        throw new ArgumentNullException(nameof(indexName));
      }

      // Properties that share one index name form a single unique index. `order` sets each
      // column's position in it, for example 0 and 1 for a two-column key.
      return
        configuration.HasColumnAnnotation(
          "Index",
          new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute(indexName, order)
          { IsUnique = true }));
    }

    [NotNull]
    public static PrimitivePropertyConfiguration HasIndex(
      [NotNull] this PrimitivePropertyConfiguration configuration, [NotNull] System.ComponentModel.DataAnnotations.Schema.IndexAttribute attribute)
    {
      if (configuration == null)
      {
        throw new ArgumentNullException(nameof(configuration));
      }

      if (attribute == null)
      {
        throw new ArgumentNullException(nameof(attribute));
      }

      // Gives the caller full control of name, order, clustering and uniqueness through the
      // supplied IndexAttribute.
      return configuration.HasColumnAnnotation("Index", new IndexAnnotation(attribute));
    }

    /// <summary>
    ///   The context exists.
    /// </summary>
    /// <param name="context">
    ///   The context.
    /// </param>
    /// <param name="entity">
    ///   The entity.
    /// </param>
    /// <typeparam name="TContext">
    ///   The type
    /// </typeparam>
    /// <typeparam name="TEntity">
    ///   The type
    /// </typeparam>
    /// <returns>
    ///   The <see cref="bool" />.
    /// </returns>
    public static bool Exists<TContext, TEntity>(this TContext context, TEntity entity)
       where TContext : DbContext where TEntity : class
    {
      Argument.IsNotNull(() => context);
      Argument.IsNotNull(() => entity);
      // Only entities already tracked in the Local cache are checked, so no query is sent. With
      // the class constraint, `==` compares references, so an equal but separate instance does not
      // count.
      return context.Set<TEntity>() != null && context.Set<TEntity>().Local.Any(cEntity => cEntity == entity);
    }

    /// <summary>
    /// Erstellt das Sql objekt wenn es noch nicht gibt.
    /// </summary>
    /// <param name="context">DbContext</param>
    /// <param name="sqlObjectToCheck">Zuprüfendes SqlObject</param>
    /// <param name="ressourceAssembly">Assemlby der Ressource</param>
    /// <param name="sqlScriptRessourcesName">Scweitendes SqlScript</param>
    /// <exception cref="ArgumentNullException">
    /// </exception>
    public static void CheckIfExistOtherwiseExecuteResourcesSqlScript(this DbContext context, string sqlObjectToCheck, Assembly ressourceAssembly, string sqlScriptRessourcesName, DbObjektType? objectType = null)
    {
      try
      {
        string dbObjectQueryType = null;
        // With no objectType, or with Function (which has no case below), the query type stays
        // null and OBJECT_ID searches every object type.
        if (objectType.HasValue)
        {
          switch (objectType.Value)
          {
            case DbObjektType.Table:
              dbObjectQueryType = "U";
              break;
            case DbObjektType.StoredProcedure:
              dbObjectQueryType = "P";
              break;
            case DbObjektType.View:
              dbObjectQueryType = "V";
              break;
            case DbObjektType.Trigger:
              dbObjectQueryType = "TR";
              break;
            case DbObjektType.UniqueIndex:
              dbObjectQueryType = "UQ";
              break;
            case DbObjektType.SystemBaseTable:
              dbObjectQueryType = "S";
              break;
            case DbObjektType.ServiceQueue:
              dbObjectQueryType = "SQ";
              break;
            case DbObjektType.InternalTable:
              dbObjectQueryType = "IT";
              break;
            case DbObjektType.ForeignKey:
              dbObjectQueryType = "F";
              break;
            case DbObjektType.PrimaryKey:
              dbObjectQueryType = "PK";
              break;
            case DbObjektType.Default:
              dbObjectQueryType = "D";
              break;
            default:
              dbObjectQueryType = null;
              break;
          }
        }

        IEnumerable<int?> tables;
        // OBJECT_ID returns NULL when no object of that name, and of that type if one is given,
        // exists in the current database.
        if (string.IsNullOrEmpty(dbObjectQueryType))
          tables = context.Database.SqlQuery<int?>("SELECT OBJECT_ID({0})", sqlObjectToCheck);
        else
          tables = context.Database.SqlQuery<int?>("SELECT OBJECT_ID({0}, {1})",
            sqlObjectToCheck, dbObjectQueryType);

        // Both checks test for a missing id, whether no row came back or the value was NULL; in
        // either case the script runs.
        var cTable = tables.FirstOrDefault();
        if (cTable == null || !cTable.HasValue)
        {
          // The script text is loaded from the given assembly's resources. The object name is
          // passed as the command's first parameter, so the script can refer to it.
          var cSql = AssemblyHelper.GetTxtRessources(ressourceAssembly, sqlScriptRessourcesName);
          context.Database.ExecuteSqlCommand(cSql, sqlObjectToCheck);
        }
      }
      catch (Exception e)
      {
        throw e;
      }
    }

    /// <summary>
    /// Object kinds recognised by CheckIfExistOtherwiseExecuteResourcesSqlScript. Each maps to a
    /// type code for OBJECT_ID, except Function.
    /// </summary>
    public enum DbObjektType
    {
      Table,
      StoredProcedure,
      View,
      Function,
      Trigger,
      UniqueIndex,
      ServiceQueue,
      SystemBaseTable,
      InternalTable,
      ForeignKey,
      PrimaryKey,
      Default
    }
    
    #endregion
  }
}
