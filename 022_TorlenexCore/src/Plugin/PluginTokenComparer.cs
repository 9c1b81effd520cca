using System.Collections.Generic;

using Torlenex.Utils.PluginSystem;

#pragma warning disable 1591

namespace Torlenex.Core.Plugin
{
 /// <summary>
 /// Tokens are equal when their Identity matches; Name is used only in the hash.
 /// </summary>
 public class PluginTokenComparer : IEqualityComparer<IPluginToken>
 {
  public bool Equals(IPluginToken x, IPluginToken y)
  {
   if (ReferenceEquals(x, y))
   {
    return true;
   }

   if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
   {
    return false;
   }

   return x.Identity == y.Identity;
  }

  public int GetHashCode(IPluginToken plugin)
  {
   // This throws if a token has a null Name.
   return (plugin != null ? plugin.Identity.GetHashCode() : 0) * 397 ^ (plugin != null ? plugin.Name.GetHashCode() : 0);
  }
 }
}
