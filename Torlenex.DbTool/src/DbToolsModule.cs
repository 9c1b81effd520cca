/*
 * Registers the database tool's service implementations with a Catel service locator, so consumers
 * can resolve them through their interfaces.
 */
namespace Torlenex.DbTool
{
  using Catel.IoC;
  using Services;

  internal class DbToolsModule : IServiceLocatorInitializer
  {
    public void Initialize(IServiceLocator serviceLocator)
    {
      serviceLocator.RegisterType<IObjectMaterializedInterceptionService, ObjectMaterializedInterceptionServiceImpl>();
      serviceLocator.RegisterType<DbMigration.IDatabaseUpdateService, DbMigration.DatabaseUpdateService>();
    }
  }
}
