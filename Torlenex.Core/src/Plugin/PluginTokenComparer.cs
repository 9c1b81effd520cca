using System.Collections.Generic;

using Torlenex.Utils.PluginSystem;

#pragma warning disable 1591

namespace Torlenex.Core.Plugin
{
 /// <summary>
 /// Tokens are equal when their Identity matches; Name is not used.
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
   // The hash uses only Identity, matching Equals.
   return plugin != null ? plugin.Identity.GetHashCode() : 0;
  }
 }
}
