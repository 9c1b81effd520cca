/*
 * Lets TypeDescriptor-based readers turn strings into SemVersion, XSemVersion or VersionRange and
 * back. Text goes to the type's Parse method, and values are written with ToString. Each concrete
 * converter only supplies its parse method, and the version types refer to these converters
 * through their TypeConverter attributes.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Torlenex.Utils.Versioning
{
	/// <summary>
	/// Reads and writes versions and version ranges as their text, e.g. in JSON script containers
	/// ("ScriptVersion": "1.0.0", "CompatibleVersions": "[1.0, 2.0)").
	/// </summary>
	public class VersionTextConverter<T> : TypeConverter
		where T : class
	{
		private readonly Func<string, T> _parse;

		protected VersionTextConverter(Func<string, T> parse)
		{
			_parse = parse;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
			=> sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			=> destinationType == typeof(string) || base.CanConvertTo(context, destinationType);

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
			=> value is string text ? _parse(text) : base.ConvertFrom(context, culture, value);

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
			=> destinationType == typeof(string) && value is T ? value.ToString() : base.ConvertTo(context, culture, value, destinationType);
	}

	public class SemVersionConverter : VersionTextConverter<SemVersion>
	{
		public SemVersionConverter()
			: base(SemVersion.Parse)
		{
		}
	}

	public class XSemVersionConverter : VersionTextConverter<XSemVersion>
	{
		public XSemVersionConverter()
			: base(XSemVersion.Parse)
		{
		}
	}

	public class VersionRangeConverter : VersionTextConverter<VersionRange>
	{
		public VersionRangeConverter()
			: base(VersionRange.Parse)
		{
		}
	}
}
