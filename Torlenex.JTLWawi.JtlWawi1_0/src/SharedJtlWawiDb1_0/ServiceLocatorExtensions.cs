using Catel.IoC;
using SharedJtlWawiDb1_0.Repository;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace SharedJtlWawiDb1_0
{
    internal static class ServiceLocatorExtensions
    {
        /// <summary>
        /// Method to register a repository in our DI lib. It also registers it for accessing repositories by the <see cref="GetAssemblyScopedService{T}"/> method.
        /// </summary>
        /// <typeparam name="TService">The service class of the repository.</typeparam>
        /// <typeparam name="TServiceImplementation">The service implementation class of the  repository.</typeparam>
        /// <param name="serviceLocator">The service locator to register the repository in.</param>
        public static void RegisterRepository<TService, TServiceImplementation>(this IServiceLocator serviceLocator) where TServiceImplementation : TService {
            // Registrations are tagged with this assembly's full name so GetAssemblyScopedService
            // resolves them without clashing with untagged registrations of the same service type.
            serviceLocator.RegisterTypeWithTag<TService, TServiceImplementation>(typeof(DbLayer).Assembly.FullName, RegistrationType.Transient, true);
        }
        
        
        /// <summary>
        /// Uses the same assembly-name tag as RegisterRepository; the module argument is not used
        /// here.
        /// </summary>
        public static void RegisterRepositoryWithInstance<TService, TServiceImplementation>(this IServiceLocator serviceLocator, DbModule module, TServiceImplementation service) where TServiceImplementation : TService {
            serviceLocator.RegisterInstance<TService>(service, typeof(DbLayer).Assembly.FullName );
        }

        /// <summary>
        /// Resolves through the dependency resolver attached to the given object, using the
        /// assembly tag, so only repositories registered by the methods above are found.
        /// </summary>
        public static TService GetAssemblyScopedService<TService>(this object instance) {
            if (instance == null)
            {
                throw new System.ArgumentNullException(nameof(instance));
            }
            return instance.GetDependencyResolver().Resolve<TService>(typeof(DbLayer).Assembly.FullName);
        }
    }
}
