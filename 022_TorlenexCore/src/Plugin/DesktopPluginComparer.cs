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
   // Equality rests only on Identity, but the hash code also mixes in Name. Two plugins with the
   // same Identity and different Names compare equal yet hash differently.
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
   // Multiplying by 397 before the XOR spreads the Identity hash so it does not simply cancel
   // against the Name hash. Name must not be null here.
   return (plugin != null ? plugin.Identity.GetHashCode() : 0) * 397 ^ (plugin != null ? plugin.Name.GetHashCode() : 0);
  }
 }
}
