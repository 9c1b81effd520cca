/*
 * Resolves display text for an enum value by reflecting on its declared member. A DisplayAttribute
 * is tried first, then DisplayName and Description, and the member name is used last. The result
 * goes into a DisplayData, whose Tag records which source supplied it. Derived converters call
 * TryGetDisplayInfoFromEnum from Convert and choose the field they need.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using Catel;
using Catel.MVVM.Converters;
using Torlenex.Mvvm.ComponentModel;

namespace Torlenex.Core.Converters {
  public abstract class EnumDisplayConverterBase : ValueConverterBase<object> {
    #region Constructors
    #endregion Constructors

    #region Methods
    /// <summary>
    /// Returns null in design mode, true when a display attribute supplied the data, and false when
    /// it fell back to the member name. Throws when the value is null or not an enum.
    /// </summary>
    protected bool? TryGetDisplayInfoFromEnum(object value, out DisplayData data) {
      data = new DisplayData();

      // At design time, placeholder text is returned without inspecting the value, so designers
      // still render when no real enum is bound.
      if (CatelEnvironment.IsInDesignMode) {
        data.Name = "InDesignTime";
        data.Description = "In Design TIme";
        return null;
      }

      Argument.IsNotNull("value", value);

      Type type = value.GetType();
      if (!type.IsEnum) {
        throw new ArgumentException();
      }

      // Only a value that matches one declared member works here. An undefined value such as
      // (MyEnum)42 gives "42", and a combined flags value gives "A, B". Neither names a member, so
      // GetMember returns nothing and the method throws.
      string strEnum = value.ToString();
      if (value is IConvertible) {
        strEnum = ((IConvertible)value).ToString(CultureInfo.InvariantCulture);
      }

      var members = type.GetMember(strEnum);
      if (members.Length == 0) {
        throw new ArgumentException(string.Format("{0} from type: {1}", value, type.Name));
      }

      var member = members.Single();

      // A DisplayAttribute takes precedence. When one is present, DisplayName and Description are
      // never read.
      var displayAttributes = member.GetCustomAttributes(typeof(DisplayAttribute), false);
      if (TryFetchDisplayAttribute(ref data, displayAttributes, strEnum)) {
        return true;
      }

      // Both attribute kinds are merged so one call can take the name from DisplayName and the
      // description from Description.
      var attributes = member.GetCustomAttributes(typeof(DisplayNameAttribute), false)
          .Union(member.GetCustomAttributes(typeof(DescriptionAttribute), false))
          .ToArray();

      if (TryFetchDisplayNameAttribute(ref data, attributes, strEnum)) {
        return true;
      }

      //no DisplayAttribute, DisplayName or Description attribute found
      data.Name = strEnum;
      data.Description = null;
      data.Tag = HitType.Unknown;

      return false;
    }

    /// <summary>
    /// Returns true whenever any attribute exists. A member with only [Description("x")] gets its
    /// member name as Name, "x" as Description, and Tag DisplayName.
    /// </summary>
    private static bool TryFetchDisplayNameAttribute(ref DisplayData data, object[] attributes, string strValue) {
      if (!attributes.Any()) {
        return false;
      }

      var displayNameAttribute = attributes.OfType<DisplayNameAttribute>().SingleOrDefault();
      var descriptionAttribute = attributes.OfType<DescriptionAttribute>().SingleOrDefault();

      if (displayNameAttribute != null) {
        data.Name = displayNameAttribute.DisplayName;
      }

      if (descriptionAttribute != null) {
        data.Description = descriptionAttribute.Description;
      }
      if (string.IsNullOrWhiteSpace(data.Description)) {
        data.Description = null;
      }
      if (string.IsNullOrEmpty(data.Name)) {
        data.Name = strValue;
      }

      data.Tag = HitType.DisplayName;



      //had some attribute, returning true (EARLY).
      return true;
    }
    /// <summary>
    /// Only the first DisplayAttribute is read. Name starts as an empty string and stays empty when
    /// the attribute sets no Name; it falls back to strValue only when the lookup throws.
    /// </summary>
    private static bool TryFetchDisplayAttribute(ref DisplayData data, object[] attributes, string strValue) {
      if (!attributes.Any()) {
        return false;
      }
      var displayAttribute = (DisplayAttribute)attributes[0];

      data.Name = string.Empty;
      data.Description = null;

      // Each Get call can throw InvalidOperationException when a resource-based lookup fails. Each
      // field is guarded separately so one failure keeps the others.
      try {
        if (!string.IsNullOrEmpty(displayAttribute.Name)) {
          data.Name = displayAttribute.GetName();
        }
      } catch (InvalidOperationException) { data.Name = strValue; }

      try {
        if (!string.IsNullOrEmpty(displayAttribute.Description)) {
          data.Description = displayAttribute.GetDescription();
        }
      } catch (InvalidOperationException) { data.Description = null; }

      try {
        if (!string.IsNullOrEmpty(displayAttribute.GroupName)) {
          data.GroupName = displayAttribute.GetGroupName();
        }
      } catch (InvalidOperationException) { data.GroupName = null; }

      try {
        if (!string.IsNullOrEmpty(displayAttribute.ShortName)) {
          data.ShortName = displayAttribute.GetShortName();
        }
      } catch (InvalidOperationException) { data.ShortName = null; }

      try {
        if (!string.IsNullOrEmpty(displayAttribute.Prompt)) {
          data.Prompt = displayAttribute.GetPrompt();
        }
      } catch (InvalidOperationException) { data.Prompt = null; }

      try {
        // GetOrder returns null when no Order was set, so that case becomes 0.
        data.Order = displayAttribute.GetOrder() ?? 0;
      } catch (InvalidOperationException) { data.Order = 0; }

      data.Tag = HitType.DisplayAttribute;

      // Whitespace-only texts become null so callers only need to test for null.
      if (string.IsNullOrWhiteSpace(data.Description)) {
        data.Description = null;
      }
      if (string.IsNullOrWhiteSpace(data.ShortName)) {
        data.ShortName = null;
      }
      if (string.IsNullOrWhiteSpace(data.GroupName)) {
        data.GroupName = null;

      }
      if (string.IsNullOrWhiteSpace(data.Prompt)) {
        data.Prompt = null;
      }
      //had some attribute, returning true (EARLY).
      return true;
    }

    #endregion Methods
  }
}
