/*
 * A License subclass with Type Floating whose extra settings live as strings in
 * AdditionalAttributes: the floating scope, a lease period limit, a heartbeat interval and a
 * server fingerprint. Every setter returns without effect once IsSigned is true, so these values
 * must be set before signing. When AdditionalAttributes is null, the setters do nothing and the
 * getters return their defaults.
 */
namespace Torlenex.Licensing.Core.SpecialLicenses
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    ///     Repräsentiert eine Lizenz welche Fest an einen Kunden gebunden ist.
    /// </summary>
    [DisplayName("Floating Lizenz")]
    [Description("Diese Lizenz Orientiert sich an einer Maximalen Benutzerzahl, welche je nach FloatingType benutzt werden.")]
    public class FloatingLicense : Core.License
    {
        internal FloatingLicense()
        {
            Type = LicenseType.Floating;
        }

        /// <summary>
        /// Type is set after the base constructor parses xmlData, so it is Floating regardless of
        /// that data.
        /// </summary>
        internal FloatingLicense(XElement xmlData)
            : base(xmlData)
        {
            Type = LicenseType.Floating;
        }

        /// <summary>
        ///     Bestimmt ob die Scope des Maximalbenutzerzustandes Application oder User ist.
        /// </summary>
        public FloatingLicenseType FloatingType
        {
            get
            {
                var enumType = typeof(FloatingLicenseType);
                // A missing attribute, or no attributes at all, reads as PerApplication.
                var unparsedValue = AdditionalAttributes?.Get("FloatingType") ?? FloatingLicenseType.PerApplication.ToString();

                // Enum.Parse here is case-sensitive, so a stored name that matches no
                // FloatingLicenseType member throws ArgumentException.
                return (FloatingLicenseType)Enum.Parse(enumType, unparsedValue);
            }

            set
            {
                // After signing the change is silently dropped, and no exception tells the caller.
                if (IsSigned)
                {
                    return;
                }

                // Stored as the enum member name, which is the same form the getter parses.
                AdditionalAttributes?.Add("FloatingType", value.ToString());
            }
        }

        /// <summary>
        ///     Beschränkt die maximale Leasing Dauer.
        /// </summary>
        public TimeSpan? LimitLeasePeriodTo
        {
            get
            {
                var val = AdditionalAttributes?.Get("LimitLeasePeriodTo");
                // Stored as an XML duration, so 90 minutes reads back from "PT1H30M". A malformed
                // duration throws FormatException.
                return val == null ? null : (TimeSpan?)XmlConvert.ToTimeSpan(val);
            }

            set
            {
                if (IsSigned)
                {
                    return;
                }

                // A null value passes null text to Add. Any other value is written in XmlConvert
                // duration form.
                AdditionalAttributes?.Add("LimitLeasePeriodTo", value != null ? XmlConvert.ToString(value.Value) : null);
            }
        }

        public TimeSpan? HeartBeatIntervall
        {
            get
            {
                var val = AdditionalAttributes?.Get("HeartBeatIntervall");
                // Uses the same XML duration form as LimitLeasePeriodTo, so 30 seconds is "PT30S".
                return val == null ? null : (TimeSpan?)XmlConvert.ToTimeSpan(val);
            }

            set
            {
                if (IsSigned)
                {
                    return;
                }

                AdditionalAttributes?.Add("HeartBeatIntervall", value != null ? XmlConvert.ToString(value.Value) : null);
            }
        }

        /// <summary>
        ///     Bestimmt den Fingerprint für den License-Server. Wird dieser angegeben und nicht vom License-Server selbst
        ///     gerechnet,
        ///     dann wird die gesamte Floating Lizenz ungültig!
        /// </summary>
        public string LockToFloatingLicenseServerFingerPrint
        {
            get
            {
                // Plain text with no parsing. It is null when there are no attributes.
                return AdditionalAttributes?.Get("LockToFloatingLicenseServerFingerPrint");
            }

            set
            {
                if (IsSigned)
                {
                    return;
                }

                AdditionalAttributes?.Add("LockToFloatingLicenseServerFingerPrint", value);
            }
        }
    }
}
