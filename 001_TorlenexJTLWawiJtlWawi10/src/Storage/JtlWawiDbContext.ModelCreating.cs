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

                        var add = addMethods.Single(m => m.GetParameters()[0].ParameterType.GetGenericTypeDefinition() == definition);
                        add.MakeGenericMethod(baseType.GetGenericArguments()).Invoke(modelBuilder.Configurations, new[] { Activator.CreateInstance(type) });
                        break;
                    }
                }
            }
        }
    }
}
