using System.Collections.Generic;
#pragma warning disable 1591

namespace Torlenex.Core.Plugin
{
 /// <summary>
 /// comparer for distinct plugins
 /// </summary>
 public class DesktopPluginComparer : IEqualityComparer<IDesktopPlugin>
 {
  /// <summary>
  /// check if plugins are equal by the identity
  /// </summary>
  /// <param name="x">first plugin</param>
  /// <param name="y">second plugin</param>
  /// <returns>true if equal, false if not equal</returns>
  public bool Equals(IDesktopPlugin x, IDesktopPlugin y)
  {
   // Equality rests only on Identity, as does the hash code.
   if (ReferenceEquals(x, y))
   {
    return true;
   }

   if (x == null || y == null)
   {
    return false;
   }

   return x.Identity == y.Identity; 
  }

  /// <summary>
  /// get the hash code of the plugin
  /// </summary>
  /// <param name="plugin">plugin</param>
  /// <returns>hash code of the plugin</returns>
  public int GetHashCode(IDesktopPlugin plugin)
  {
   // The hash code rests only on Identity, matching Equals.
   return plugin != null ? plugin.Identity.GetHashCode() : 0;
  }
 }
}
