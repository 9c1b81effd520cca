using System;

#pragma warning disable 1591

namespace Torlenex.Core.Plugin
{
 /// <summary>
 /// Fixed group identifiers. Plugins and stored data refer to these values, so changing one breaks
 /// every reference to the group.
 /// </summary>
 public static class PluginGroups
 {
  /// <summary>
  /// plugin group identier for logging system
  /// </summary>
  public static readonly Guid LoggingManagementPlugin = Guid.Parse("F24C0988-BDA0-4EBF-B635-7107F94EE0FA");

  /// <summary>
  /// plugin group identier for settings management
  /// </summary>
  public static readonly Guid SettingsProviderPlugin = Guid.Parse("{4DFA7F8F-1A14-496A-BBF6-60863CA67E3B}");

  /// <summary>
  /// plugin group identier for database
  /// </summary>
  public static readonly Guid DatabaseConfigPlugin = Guid.Parse("FD7A10B6-9D91-493A-91A4-22C05B740E3C");

  /// <summary>
  /// plugin group identier for licensing
  /// </summary>
  public static readonly Guid LicensingPlugin = Guid.Parse("2199D1D3-45FD-4225-9F68-9140D22A427A");

  /// <summary>
  ///  plugin group identifier for the merchant visualization system
  /// </summary>
  public static readonly Guid VisualizerPlugin = Guid.Parse("D2E60B68-445E-4A6D-A929-2EB839DB6DA5");

  /// <summary>
  ///  plugin group identifier for the error reporting system
  /// </summary>
  public static readonly Guid ErrorReportingPlugin = Guid.Parse("896A0094-3A77-4550-98EC-395F874F55F6");

  /// <summary>
  ///  plugin group identifier for the client registration system
  /// </summary>
  public static readonly Guid ClientRegPlugin = Guid.Parse("A77FD7F5-E370-4D80-B5C5-4ED664259971");

  /// <summary>
  ///  plugin group identifier for the trigger system
  /// </summary>
  public static readonly Guid TriggerSystemPlugin = Guid.Parse("4C4F68C1-D7A5-451D-AC30-EBDA93BD92D7");

  /// <summary>
  ///  plugin system for the updater   
  /// </summary>
  public static readonly Guid UpdaterPlugin = Guid.Parse("22302925-924B-4CF0-A51C-797458A061C3");

  /// <summary>
  /// plugin system for the login management  
  /// </summary>
  public static readonly Guid LoginManagementPlugin = Guid.Parse("7E654DE7-563D-4F2D-BE12-30960A0A36A7");

  /// <summary>
  /// torlenex system identifier 
  /// </summary>
  public static readonly Guid SystemIdentifierPlugin = Guid.Parse("3DC574EE-05F9-4747-87C1-AFDEC5226FF1");

  /// <summary>
  /// torlenex localization system identifier 
  /// </summary>
  public static readonly Guid LocalizationPlugin = Guid.Parse("7769DB87-20AE-4296-B7D5-8D5499FE0729");

  /// <summary>
  /// torlenex Logging-Management system identifier 
  /// </summary>
  public static readonly Guid LoggingManagementServicePlugin = Guid.Parse("A0A79DEB-08CB-4312-B94F-3B8B45A60530");

  /// <summary>
  /// torlenex Autostart system identifier 
  /// </summary>
  public static readonly Guid AutoStartControllingPlugin = Guid.Parse("1A53ABAF-E704-4756-A574-75B40E644491");

  /// <summary>
  /// Browser system identifier 
  /// </summary>
  public static readonly Guid BrowserSystemPlugin = Guid.Parse("4CDDB765-1483-4985-8933-0423EDE3379D");

  /// <summary>
  /// Windows Service System identifier
  /// </summary>
  public static readonly Guid WindowsServiceControllerPlugin = Guid.Parse("29BA4C0E-ABED-417C-9414-051B64145DA0");

  /// <summary>
  /// Plugin group identifier for the price generator plugin
  /// </summary>
  public static readonly Guid PriceGeneratorPluginGroup = Guid.Parse("AFD5F488-1052-4C71-9BE2-A6918370BCC6");

  /// <summary>
  /// Plugin group identifier for the help system plugin
  /// </summary>
  public static readonly Guid HelpSystemPlugin = Guid.Parse("C7CF6059-D9C8-4112-B053-064A878CA858");
 }
}
