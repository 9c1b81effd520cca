/*
 * Builds the tool's module and registers its services in Catel's default service locator.
 */
using System.Runtime.CompilerServices;
using Catel.IoC;

public static class ModuleInitializer
{
  public static void Initialize()
  {
    var module = new Torlenex.DbTool.DbToolsModule();
    module.Initialize(ServiceLocator.Default);
  }
}
