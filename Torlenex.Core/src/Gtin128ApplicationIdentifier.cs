/*
 * Describes barcode application identifiers (AIs) as immutable value records and supplies a fixed
 * table of them. Each record pairs an identifier string with a display name, the identifier's own
 * character count, whether its data is numeric or alphanumeric, a data length and an FNC1 flag.
 * The constructor sets all of these once. GetKnownIdentifiers lazily yields the table in the order
 * its statements are written, and adds the 91 to 99 entries only when asked. Equality, hashing and
 * both operators look at the AI string alone, so two records with the same identifier count as
 * equal even if their other fields differ.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Torlenex.Core
{
    /// <summary>
    /// As a struct, a default instance has null AI and Description, zero for both lengths,
    /// DataType.Numeric (the enum's first member) and FNC1 false; only the constructor fills in
    /// real values.
    /// </summary>
    public struct Gtin128ApplicationIdentifier : IEquatable<Gtin128ApplicationIdentifier>
    {
        /// <summary>
        /// Key used for identity. Entries in the 310d to 393d range end in the literal letter "d"
        /// rather than a digit, so comparisons use the text exactly as written, including that
        /// letter.
        /// </summary>
        public string AI { get; }
        public string Description { get; }
        /// <summary>
        /// In every table entry this equals the character count of AI, for example 2 for "00", 3
        /// for "240" and 4 for "310d". The constructor does not derive it from AI or check it
        /// against AI.
        /// </summary>
        public int LengthOfAI { get; }
        public DataType DataDescription { get; }
        /// <summary>
        /// Number of data characters recorded for the identifier. Nothing in this struct checks a
        /// data value against it or against DataDescription.
        /// </summary>
        public int LengthOfData { get; }
        public bool FNC1 { get; }

        /// <summary>
        /// Iterator method: each enumeration runs the statements again and builds new struct
        /// values, so nothing is cached between calls. Some descriptions repeat under different
        /// AIs, for example "Length_Meter" under both "311d" and "331d". Because equality uses only
        /// AI, those entries are still distinct, and looking an entry up by description can match
        /// more than one.
        /// </summary>
        public static IEnumerable<Gtin128ApplicationIdentifier> GetKnownIdentifiers(bool inclCompanySpecific = false)
        {
            // Reading the arguments: AI "00", 2 identifier characters, Numeric data of length 18,
            // FNC1 false. Every later entry follows the same order as the constructor's
            // parameters.
            yield return new Gtin128ApplicationIdentifier("00", "SerialShippingContainerCode", 2,
                DataType.Numeric, 18, false);
            yield return new Gtin128ApplicationIdentifier("01", "EAN-NumberOfTradingUnit", 2, DataType.Numeric,
                14, false);
            yield return new Gtin128ApplicationIdentifier("02", "EAN-NumberOfTheWaresInTheShippingUnit", 2,
                DataType.Numeric, 14, false);
            yield return new Gtin128ApplicationIdentifier("10", "Charge_Number", 2, DataType.Alphanumeric, 20,
                true);
            yield return new Gtin128ApplicationIdentifier("11", "ProducerDate_JJMMDD", 2, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("12", "DueDate_JJMMDD", 2, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("13", "PackingDate_JJMMDD", 2, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("15", "MinimumDurabilityDate_JJMMDD", 2, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("17", "ExpiryDate_JJMMDD", 2, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("20", "ProductModel", 2, DataType.Numeric, 2, false);
            yield return new Gtin128ApplicationIdentifier("21", "SerialNumber", 2, DataType.Alphanumeric, 20,
                true);
            yield return new Gtin128ApplicationIdentifier("22", "HIBCCNumber", 2, DataType.Alphanumeric, 29,
                false);
            yield return new Gtin128ApplicationIdentifier("240", "PruductIdentificationOfProducer", 3,
                DataType.Alphanumeric, 30, true);
            yield return new Gtin128ApplicationIdentifier("241", "CustomerPartsNumber", 3, DataType.Alphanumeric,
                30, true);
            yield return new Gtin128ApplicationIdentifier("250", "SerialNumberOfAIntegratedModule", 3,
                DataType.Alphanumeric, 30, true);
            yield return new Gtin128ApplicationIdentifier("251", "ReferenceToTheBasisUnit", 3,
                DataType.Alphanumeric, 30, true);
            yield return new Gtin128ApplicationIdentifier("252", "GlobalIdentifierSerialisedForTrade", 3,
                DataType.Numeric, 2, false);
            yield return new Gtin128ApplicationIdentifier("30", "AmountInParts", 2, DataType.Numeric, 8, true);
            // A concrete code such as "3102" is not equal to this entry, because "310d" differs in
            // its last character. Matching real codes in this range against the table needs
            // separate handling by the caller.
            yield return new Gtin128ApplicationIdentifier("310d", "NetWeight_Kilogram", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("311d", "Length_Meter", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("312d", "Width_Meter", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("313d", "Heigth_Meter", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("314d", "Surface_SquareMeter", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("315d", "NetVolume_Liters", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("316d", "NetVolume_CubicMeters", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("320d", "NetWeight_Pounds", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("321d", "Length_Inches", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("322d", "Length_Feet", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("323d", "Length_Yards", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("324d", "Width_Inches", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("325d", "Width_Feed", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("326d", "Width_Yards", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("327d", "Heigth_Inches", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("328d", "Heigth_Feed", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("329d", "Heigth_Yards", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("330d", "GrossWeight_Kilogram", 4, DataType.Numeric,
                6, false);
            yield return new Gtin128ApplicationIdentifier("331d", "Length_Meter", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("332d", "Width_Meter", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("333d", "Heigth_Meter", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("334d", "Surface_SquareMeter", 4, DataType.Numeric,
                6, false);
            yield return new Gtin128ApplicationIdentifier("335d", "GrossVolume_Liters", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("336d", "GrossVolume_CubicMeters", 4, DataType.Numeric,
                6, false);
            yield return new Gtin128ApplicationIdentifier("337d", "KilogramPerSquareMeter", 4, DataType.Numeric,
                6, false);
            yield return new Gtin128ApplicationIdentifier("340d", "GrossWeight_Pounds", 4, DataType.Numeric,
                6, false);
            yield return new Gtin128ApplicationIdentifier("341d", "Length_Inches", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("342d", "Length_Feet", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("343d", "Length_Yards", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("344d", "Width_Inches", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("345d", "Width_Feed", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("346d", "Width_Yards", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("347d", "Heigth_Inches", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("348d", "Heigth_Feed", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("349d", "Heigth_Yards", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("350d", "Surface_SquareInches", 4, DataType.Numeric,
                6, false);
            yield return new Gtin128ApplicationIdentifier("351d", "Surface_SquareFeet", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("352d", "Surface_SquareYards", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("353d", "Surface_SquareInches", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("354d", "Surface_SquareFeed", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("355d", "Surface_SquareYards", 4, DataType.Numeric,
                6, false);
            yield return new Gtin128ApplicationIdentifier("356d", "NetWeight_TroyOunces", 4, DataType.Numeric,
                6, false);
            yield return new Gtin128ApplicationIdentifier("357d", "NetVolume_Ounces", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("360d", "NetVolume_Quarts", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("361d", "NetVolume_Gallonen", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("362d", "GrossVolume_Quarts", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("363d", "GrossVolume_Gallonen", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("364d", "NetVolume_CubicInches", 4, DataType.Numeric,
                6, false);
            yield return new Gtin128ApplicationIdentifier("365d", "NetVolume_CubicFeet", 4, DataType.Numeric, 6, false);
            yield return new Gtin128ApplicationIdentifier("366d", "NetVolume_CubicYards", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("367d", "GrossVolume_CubicInches", 4, DataType.Numeric,
                6, false);
            yield return new Gtin128ApplicationIdentifier("368d", "GrossVolume_CubicFeet", 4, DataType.Numeric,
                6, false);
            yield return new Gtin128ApplicationIdentifier("369d", "GrossVolume_CubicYards", 4, DataType.Numeric,
                6, false);
            yield return new Gtin128ApplicationIdentifier("37", "QuantityInParts", 2, DataType.Numeric, 8, true);
            yield return new Gtin128ApplicationIdentifier("390d", "AmountDue_DefinedValutaBand", 4,
                DataType.Numeric, 15, true);
            yield return new Gtin128ApplicationIdentifier("391d", "AmountDue_WithISOValutaCode", 4,
                DataType.Numeric, 18, true);
            yield return new Gtin128ApplicationIdentifier("392d", "BePayingAmount_DefinedValutaBand", 4,
                DataType.Numeric, 15, true);
            yield return new Gtin128ApplicationIdentifier("393d", "BePayingAmount_WithISOValutaCode", 4,
                DataType.Numeric, 18, true);
            yield return new Gtin128ApplicationIdentifier("400", "JobNumberOfGoodsRecipient", 3,
                DataType.Alphanumeric, 30, true);
            yield return new Gtin128ApplicationIdentifier("401", "ShippingNumber", 3, DataType.Alphanumeric,
                30, true);
            yield return new Gtin128ApplicationIdentifier("402", "DeliveryNumber", 3, DataType.Numeric, 17,
                false);
            yield return new Gtin128ApplicationIdentifier("403", "RoutingCode", 3, DataType.Alphanumeric, 30,
                true);
            yield return new Gtin128ApplicationIdentifier("410", "EAN_UCC_GlobalLocationNumber(GLN)_GoodsRecipient", 3,
                DataType.Numeric, 13, false);
            yield return new Gtin128ApplicationIdentifier("411", "EAN_UCC_GlobalLocationNumber(GLN)_InvoiceRecipient", 3,
                DataType.Numeric, 13, false);
            yield return new Gtin128ApplicationIdentifier("412", "EAN_UCC_GlobalLocationNumber(GLN)_Distributor", 3,
                DataType.Numeric, 13, false);
            yield return new Gtin128ApplicationIdentifier("413", "EAN_UCC_GlobalLocationNumber(GLN)_FinalRecipient", 3,
                DataType.Numeric, 13, false);
            yield return new Gtin128ApplicationIdentifier("414", "EAN_UCC_GlobalLocationNumber(GLN)_PhysicalLocation", 3,
                DataType.Numeric, 13, false);
            yield return new Gtin128ApplicationIdentifier("415", "EAN_UCC_GlobalLocationNumber(GLN)_ToBilligParticipant", 3,
                DataType.Numeric, 13, false);
            yield return new Gtin128ApplicationIdentifier("420", "ZipCodeOfRecipient_withoutCountryCode", 3,
                DataType.Alphanumeric, 20, true);
            yield return new Gtin128ApplicationIdentifier("421", "ZipCodeOfRecipient_withCountryCode", 3,
                DataType.Alphanumeric, 12, true);
            yield return new Gtin128ApplicationIdentifier("422", "BasisCountryOfTheWares_ISO3166Format", 3,
                DataType.Numeric, 3, false);
            yield return new Gtin128ApplicationIdentifier("7001", "Nato Stock Number", 4, DataType.Numeric,
                13, false);
            yield return new Gtin128ApplicationIdentifier("8001", "RolesProducts", 4, DataType.Numeric, 14,
                false);
            yield return new Gtin128ApplicationIdentifier("8002", "SerialNumberForMobilePhones", 4,
                DataType.Alphanumeric, 20, true);
            yield return new Gtin128ApplicationIdentifier("8003", "GlobalReturnableAssetIdentifier", 4,
                DataType.Alphanumeric, 34, true);
            yield return new Gtin128ApplicationIdentifier("8004", "GlobalIndividualAssetIdentifier", 4,
                DataType.Numeric, 30, true);
            yield return new Gtin128ApplicationIdentifier("8005", "SalesPricePerUnit", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("8006", "IdentifikationOfAProductComponent", 4,
                DataType.Numeric, 18, false);
            yield return new Gtin128ApplicationIdentifier("8007", "IBAN", 4, DataType.Alphanumeric, 30, true);
            yield return new Gtin128ApplicationIdentifier("8008", "DataAndTimeOfManufacturing", 4, DataType.Numeric, 12,
                true);
            yield return new Gtin128ApplicationIdentifier("8018", "GlobalServiceRelationNumber", 4, DataType.Numeric, 18,
                false);
            yield return new Gtin128ApplicationIdentifier("8020", "NumberBillCoverNumber", 4, DataType.Alphanumeric, 25,
                false);
            yield return new Gtin128ApplicationIdentifier("8100", "CouponExtendedCode_NSC_offerCcode", 4,
                DataType.Numeric, 10, false);
            yield return new Gtin128ApplicationIdentifier("8101", "CouponExtendedCode_NSC_offerCcode_EndOfOfferCode", 4,
                DataType.Numeric, 14, false);
            yield return new Gtin128ApplicationIdentifier("8102", "CouponExtendedCode_NSC", 4, DataType.Numeric, 6,
                false);
            yield return new Gtin128ApplicationIdentifier("90", "InformationForBilateralCoordinatedApplications", 2,
                DataType.Alphanumeric, 30, true);

            // This check only runs once enumeration has passed the "90" entry. A consumer that
            // stops earlier, for example when the first match is "01", never reaches it. When
            // true, nine more entries follow, "91" to "99", each Alphanumeric with data length 30
            // and FNC1 true.
            if (inclCompanySpecific)
            {
                yield return new Gtin128ApplicationIdentifier("91", "Company specific", 2,
                DataType.Alphanumeric, 30, true);
                yield return new Gtin128ApplicationIdentifier("92", "Company specific", 2,
                    DataType.Alphanumeric, 30, true);
                yield return new Gtin128ApplicationIdentifier("93", "Company specific", 2,
                    DataType.Alphanumeric, 30, true);
                yield return new Gtin128ApplicationIdentifier("94", "Company specific", 2,
                    DataType.Alphanumeric, 30, true);
                yield return new Gtin128ApplicationIdentifier("95", "Company specific", 2,
                    DataType.Alphanumeric, 30, true);
                yield return new Gtin128ApplicationIdentifier("96", "Company specific", 2,
                    DataType.Alphanumeric, 30, true);
                yield return new Gtin128ApplicationIdentifier("97", "Company specific", 2,
                    DataType.Alphanumeric, 30, true);
                yield return new Gtin128ApplicationIdentifier("98", "Company specific", 2,
                    DataType.Alphanumeric, 30, true);
                yield return new Gtin128ApplicationIdentifier("99", "Company specific", 2,
                    DataType.Alphanumeric, 30, true);
            }
        }

        /// <summary>
        /// Assigns each argument to its property as given, with no validation. A null ai is
        /// accepted here, but GetHashCode would then fail on it.
        /// </summary>
        public Gtin128ApplicationIdentifier(string ai, string description, int lengthOfAi, DataType dataDescription,
            int lengthOfData, bool fnc1)
        {
            AI = ai;
            Description = description;
            LengthOfAI = lengthOfAi;
            DataDescription = dataDescription;
            LengthOfData = lengthOfData;
            FNC1 = fnc1;
        }

        public override string ToString()
        {
            // Invariant culture keeps the text the same on every machine; the entry for "01"
            // renders as "01 [EAN-NumberOfTradingUnit]".
            return string.Format(CultureInfo.InvariantCulture, "{0} [{1}]", AI, Description);
        }

        /// <summary>
        /// Numeric is the first member, so it is the value an unset DataDescription takes.
        /// </summary>
        public enum DataType
        {
            Numeric,
            Alphanumeric,
        }

        /// <summary>
        /// Compares only AI, using ordinal, case-sensitive string comparison; Description, both
        /// lengths, DataDescription and FNC1 are ignored. The static string.Equals treats two null
        /// AIs as equal, so two default instances compare equal.
        /// </summary>
        public bool Equals(Gtin128ApplicationIdentifier other)
        {
            return string.Equals(AI, other.AI);
        }

        public override bool Equals(object obj)
        {
            // A null object can never equal a struct value, so it returns false before the type
            // test.
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            // The type test lets only a boxed Gtin128ApplicationIdentifier through; that value is
            // unboxed and compared by AI. Any other type yields false.
            return obj is Gtin128ApplicationIdentifier && Equals((Gtin128ApplicationIdentifier)obj);
        }

        /// <summary>
        /// Hashing only AI keeps this consistent with Equals: records that compare equal get the
        /// same hash. It calls GetHashCode on AI directly, so AI must be non-null, as it is in
        /// every table entry.
        /// </summary>
        public override int GetHashCode()
        {
            return AI.GetHashCode() * 397;
        }

        /// <summary>
        /// Passes straight to the typed Equals, so comparing two values with == involves no boxing
        /// and follows the same AI-only rule.
        /// </summary>
        public static bool operator ==(Gtin128ApplicationIdentifier left, Gtin128ApplicationIdentifier right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// The exact negation of ==, so for any pair exactly one of the two operators returns true.
        /// </summary>
        public static bool operator !=(Gtin128ApplicationIdentifier left, Gtin128ApplicationIdentifier right)
        {
            return !left.Equals(right);
        }
    }
}
