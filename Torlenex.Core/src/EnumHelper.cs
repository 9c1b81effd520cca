/*
 * Reads the enum members of T by reflecting over their public static fields. Converts between
 * values, names and the names given by DisplayAttribute, and ParseDisplay maps a display name back
 * to a value.
 */
namespace Torlenex.Core
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Reflection;
 
    using Catel;

    using Common.Logging;

    public static class EnumHelper<T>
    {
        private static readonly ILog _Log = LogManager.GetLogger(typeof(EnumHelper<T>));

        #region  public methods

        public static IEnumerable<T> GetValues()
        {
          return
            typeof(T).GetFields(BindingFlags.Static | BindingFlags.Public)
                          .Select(fi => (T)Enum.Parse(typeof(T), fi.Name, false)).ToList();
        }

        /// <summary>
        /// Uses the runtime type of the argument but casts each member to T, so the argument must
        /// be of enum type T.
        /// </summary>
        public static IEnumerable<T> GetValues(Enum value)
        {
            return value.GetType().GetFields(BindingFlags.Static | BindingFlags.Public)
                          .Select(fi => (T)Enum.Parse(value.GetType(), fi.Name, false)).ToList();
        }

        public static T Parse(string value)
        {
            // Case-insensitive: for an enum with a member Red, the string "red" parses to it too.
            return (T)Enum.Parse(typeof(T), value, true);
        }

        public static T ParseDisplay(string displayValue)
        {
            // Returns the first member whose display value matches exactly, including case; if
            // none matches, it throws ArgumentException.
            foreach (var value in EnumHelper<T>.GetValues().Where(item => EnumHelper<T>.GetDisplayValue(item) == displayValue))
            {
                return value;
            }

            throw new ArgumentException();
        }

        public static IList<string> GetNames(Enum value)
        {
            return value.GetType().GetFields(BindingFlags.Static | BindingFlags.Public).Select(fi => fi.Name).ToList();
        }

        public static IList<string> GetDisplayValues(Enum value)
        {
            return GetNames(value).Select(name => EnumHelper<T>.GetDisplayValue(EnumHelper<T>.Parse(name))).ToList();
        }
        
        public static string GetDisplayValue(T value)
        {
          // value must be a named member, because GetField finds no field for an undefined numeric
          // value.
          var fieldInfo = value.GetType().GetField(value.ToString());

          var descriptionAttributes = fieldInfo.GetCustomAttributes(typeof(DisplayAttribute), false) as DisplayAttribute[];

          if (descriptionAttributes == null) return string.Empty;
          if (descriptionAttributes.Length == 0) return value.ToString();
          try
          {
              // GetName returns the localized name when a resource type is set. An empty result
              // falls back to the raw Name; an exception is logged, and the member name is
              // returned.
              var res = descriptionAttributes[0].GetName();
              if (string.IsNullOrEmpty(res))
              {
                  
                  return descriptionAttributes[0].Name;
              }
              else
              {
                  return res;
              }
          }
          catch (Exception e)
          {
              _Log.Warn(e.Message, e);
          }

            return value.ToString();
        }
        #endregion
    }
}
