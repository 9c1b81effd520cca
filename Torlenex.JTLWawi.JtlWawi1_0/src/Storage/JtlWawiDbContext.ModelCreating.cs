namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Reflection;

    public partial class JtlWawiDbContext
    {
        /// <summary>
        /// Builds the model from the entity and complex-type maps of the Maps namespace (the
        /// <c>*Configuration</c> classes); without them the sets above would be mapped by convention only.
        /// The maps under Torlenex.QuadeDor.QuadeDor1_0.Maps configure the same entity classes; they are
        /// taken for the entities that no map of the Maps namespace configures.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            var mapsNamespace = typeof(JtlWawiDbContext).Namespace.Replace(".Storage", ".Maps");
            const string quadeDorMapsNamespace = "Torlenex.QuadeDor.QuadeDor1_0.Maps";
            var configured = new System.Collections.Generic.HashSet<Type>();
            var addMethods = typeof(System.Data.Entity.ModelConfiguration.Configuration.ConfigurationRegistrar)
                .GetMethods().Where(m => m.Name == "Add" && m.IsGenericMethodDefinition).ToArray();

            foreach (var type in typeof(JtlWawiDbContext).Assembly.GetTypes()
                .Where(t => (t.Namespace == mapsNamespace || t.Namespace == quadeDorMapsNamespace) && !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.Namespace == mapsNamespace ? 0 : 1))
            {
                for (var baseType = type.BaseType; baseType != null; baseType = baseType.BaseType)
                {
                    if (!baseType.IsGenericType)
                    {
                        continue;
                    }

                    var definition = baseType.GetGenericTypeDefinition();
                    if (definition == typeof(System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<>)
                        || definition == typeof(System.Data.Entity.ModelConfiguration.ComplexTypeConfiguration<>))
                    {
                        if (!configured.Add(baseType.GetGenericArguments()[0]))
                        {
                            break;
                        }

                        var map = Activator.CreateInstance(type);
                        UseBaseTypeOfAliasTypes(map);
                        var add = addMethods.Single(m => m.GetParameters()[0].ParameterType.GetGenericTypeDefinition() == definition);
                        add.MakeGenericMethod(baseType.GetGenericArguments()).Invoke(modelBuilder.Configurations, new[] { map });
                        break;
                    }
                }
            }

            // tBestellungAttributeKey is mapped twice: as BestellungAttributeKey (the table, which the
            // order services read and write) and as BestellungAttributeKeyView (another version's
            // read-only form, used by no query). Two unrelated types cannot share one table in EF6,
            // so the model keeps the table entity.
            modelBuilder.Ignore<Entities.BestellungAttributeKeyView>();
            // tArtikelLabel likewise: the product map joins products and labels through it (many to
            // many), another version's map reads it as the entity ProductLabel, which no query uses.
            modelBuilder.Ignore<Entities.ProductLabel>();
        }

        /// <summary>
        /// The maps name the flag types the ERP database defines itself ("intbool", "charbool"); the
        /// SQL Server provider knows only the built-in type names, so EF is given the bit type that a
        /// flag column carries. The name matters only to the model: queries never name a column's type.
        /// </summary>
        private static void UseBaseTypeOfAliasTypes(object map)
        {
            const BindingFlags instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var configuration = map.GetType().GetProperty("Configuration", instance)?.GetValue(map);
            var properties = configuration?.GetType().GetProperty("PrimitivePropertyConfigurations", instance)?.GetValue(configuration) as System.Collections.IEnumerable;
            foreach (var pair in properties ?? Enumerable.Empty<object>())
            {
                var property = pair.GetType().GetProperty("Value").GetValue(pair);
                var columnType = property.GetType().GetProperty("ColumnType", instance);
                var name = columnType?.GetValue(property) as string;
                if (string.Equals(name, "intbool", StringComparison.OrdinalIgnoreCase) || string.Equals(name, "charbool", StringComparison.OrdinalIgnoreCase))
                {
                    columnType.SetValue(property, "bit");
                }
            }
        }
    }
}
