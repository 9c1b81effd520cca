/*
 * Holds an attribute's default name, one value of any type, and localized names and string values
 * keyed by two-letter language codes. A null value, whether set through Value or added as a
 * localized value, raises DoRemove, so null marks the attribute for removal. Localized names and
 * values can be added or removed only when AttributeType is DefaultAttribute or
 * LocalizableAttribute; any other type throws NotSupportedException. Localized values are refused
 * once Value holds something other than a string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torlenex.Core.Store.Model.Impl
{
	internal class Attribute : IAttribute
	{
		private object _value;
        /// <summary>
        /// Keyed by language code; Dictionary.Add throws ArgumentException when the same code is
        /// added twice, so a name must be removed before it can be replaced.
        /// </summary>
        private readonly IDictionary<string, string> _names = new Dictionary<string, string>();
        private readonly IDictionary<string, string> _strValues = new Dictionary<string, string>();

        #region Public Constructors

        /// <summary>
        /// Chains with a null value, so an attribute made this way starts with DoRemove set to
        /// true.
        /// </summary>
        public Attribute(string defaultName) : this(defaultName, null)
		{
		}

		public Attribute(string defaultName, object value)
		{
			this.DefaultName = defaultName;
			this.Value = value;
		}

		#endregion
		/// <inheritdoc />
		public AttributeType AttributeType { get; set; }

		/// <inheritdoc />
		public object Value
		{
			get => this._value;
            set
			{
				// Recomputed on every assignment, so setting a non-null value later clears an
				// earlier removal mark.
				this.DoRemove = value == null;

				this._value = value;
			}
		}

		/// <inheritdoc />
		public string DefaultName { get; }

		/// <inheritdoc />
		public IReadOnlyDictionary<string, string> LocalizedNames => new ReadOnlyDictionary<string, string>(this._names);

		/// <inheritdoc />
		public IReadOnlyDictionary<string, string> LocalizedValues => new ReadOnlyDictionary<string, string>(this._strValues);

		/// <inheritdoc />
		public bool DoRemove
		{
			get;
			private set;
		}

		/// <inheritdoc />
		public void AddName(string languageCode, string name)
		{
			if (languageCode == null)
				throw new ArgumentNullException(nameof(languageCode));

			if(this.AttributeType != AttributeType.DefaultAttribute && this.AttributeType != AttributeType.LocalizableAttribute)
				throw new NotSupportedException();

			this.CheckLanguageCode(languageCode);
			// The name itself may be null; only the key is checked.
			this._names.Add(languageCode, name);
		}

		/// <inheritdoc />
		public void AddValue(string languageCode, string value)
		{
			if (languageCode == null)
				throw new ArgumentNullException(nameof(languageCode));

			if (this.AttributeType != AttributeType.DefaultAttribute && this.AttributeType != AttributeType.LocalizableAttribute)
				throw new NotSupportedException();

			// Null or string values pass; for example, a Value of 5 makes this throw before
			// anything is stored.
			if (this.Value != null && !(this.Value is string))
				throw new NotSupportedException("Wenn bereits ein Type != string übergeben wurde, können die Werte nicht Lokalisierbar sein.");

			// Overwritten on every call, so the most recent AddValue decides DoRemove, even if
			// earlier values were non-null.
			this.DoRemove = value == null;
			this.CheckLanguageCode(languageCode);
			this._strValues.Add(languageCode, value);
		}
		
		/// <inheritdoc />
		public bool RemoveName(string languageCode)
		{
            if (this.AttributeType != AttributeType.DefaultAttribute && this.AttributeType != AttributeType.LocalizableAttribute)
                throw new NotSupportedException();

			// Returns false when no name exists for the code.
			return this._names.Remove(languageCode);
		}

		/// <inheritdoc />
		public bool RemoveValue(string languageCode)
		{
            if (this.AttributeType != AttributeType.DefaultAttribute && this.AttributeType != AttributeType.LocalizableAttribute)
                throw new NotSupportedException();

            return this._strValues.Remove(languageCode);
		}

		/// <summary>
		/// Only the length is checked: "de" passes, while "deu" throws ArgumentOutOfRangeException
		/// carrying the length 3. Letters and case are not checked.
		/// </summary>
		private void CheckLanguageCode(string languageCode)
		{
			if (languageCode == null)
				throw new ArgumentNullException(nameof(languageCode));
			if (languageCode.Length != 2)
				throw new ArgumentOutOfRangeException(nameof(languageCode), languageCode.Length, "Der Language Code darf nur 2 Stellig sein");
		}
	}
}
