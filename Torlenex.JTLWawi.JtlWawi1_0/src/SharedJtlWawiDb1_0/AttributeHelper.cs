/*
 * Reads and writes typed attribute values, each kept in four value columns (int, decimal, varchar,
 * datetime) where the field type's DatenTyp picks the one in use. FindAttribute resolves a name to
 * an Attribut and its FieldType, which the WriteAttributeConstraint overloads then take together
 * with the values one of the TryTransform overloads produced from an IConvertible input. Each
 * writer creates the product, category or customer link row when none is passed and saves only
 * that creation. For the product and category links it finds or adds the language value row, then
 * on overwrite sets the matching column and clears the others. Those value changes stay tracked in
 * the context for the caller to save, and TransformAttributeValue reads the matching column back.
 */
using Catel;
using Catel.Data;
using Common.Logging;
using System;
using System.Globalization;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
namespace SharedJtlWawiDb1_0
{
    internal static class AttributeHelper
    {
        /// <summary>
        /// Used only by the product overload of WriteAttributeConstraint, for trace and error
        /// messages.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(AttributeHelper));

        /// <summary>
        /// Finds the attribute that carries the given name in one of its languages, with its field type;
        /// an unknown name throws, as the setters that call it expect.
        /// </summary>
        public static Attribut FindAttribute(JtlWawiDbContext context, string attributeName, out FieldType fieldType)
        {
            // The name may match in any language row, and the first match wins. Projecting to int?
            // makes "no match" come back as null instead of 0, so an unknown name reaches the
            // exception below.
            var attributId = context.AttributLanguages.Where(x => x.Name == attributeName).Select(x => (int?)x.AttributId).FirstOrDefault();
            // A language row whose Attribut row is absent also ends in AttributeNotFoundException.
            var attribut = attributId.HasValue ? context.Attributs.SingleOrDefault(x => x.AttributId == attributId.Value) : null;
            if (attribut == null)
                throw new Torlenex.JTLWawi.Exceptions.AttributeNotFoundException(attributeName);
            var feldTypId = attribut.FeldTypId;
            // Single throws if the attribute's FeldTypId has no FieldType row.
            fieldType = context.FieldTypes.Single(x => x.FeldTypId == feldTypId);
            return attribut;
        }

        /// <summary>
        /// Returns, boxed, only the column that matches the field type and ignores the other three;
        /// a null column gives null, and an unknown DatenTyp throws.
        /// </summary>
        public static object TransformAttributeValue(FieldType ft, DateTime? wertDateTime, decimal? wertDecimal, int? wertInt, string wertVarchar)
        {
            switch (ft.DatenTyp)
            {
                case NFreeFieldType.NUMBER:
                    return wertInt;
                case NFreeFieldType.DECIMAL:
                    return wertDecimal;
                case NFreeFieldType.TEXT:
                    return wertVarchar;
                case NFreeFieldType.DATE:
                    return wertDateTime;

                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Fills all four outputs independently: each one tries the current culture, then the
        /// invariant culture, then a direct IConvertible conversion. It returns true if any single
        /// step worked, so in practice it is false only when ToString throws and nothing else
        /// converts. A null value is such a case: every call throws, sValue becomes empty and the
        /// other outputs null. Example, decimal 12.5 under de-DE: sValue "12,5", decValue 12.5; the
        /// int parses fail, so ToInt32 rounds to 12.
        /// </summary>
        public static bool TryTransform<T>(T value, out string sValue, out decimal? decValue, out int? intValue, out DateTime? datValue) where T : IConvertible
        {
            bool parsed = false;
            
            try
            {
                sValue = value.ToString(CultureInfo.CurrentCulture);
                parsed = true;
            }
            catch (Exception)
            {
                try
                {
                    sValue = value.ToString(CultureInfo.InvariantCulture);
                    parsed = true;
                }
                catch (Exception)
                {
                    sValue = String.Empty;
                }
            }

            try
            {
                // Thousands separators are refused in the current culture. Under de-DE, "1.234"
                // therefore fails here and is read by the invariant parse below as 1.234, not
                // 1234.
                if (decimal.TryParse(sValue, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out decimal res))
                {
                    decValue = res;
                    parsed = true;
                }
                else if (decimal.TryParse(sValue, NumberStyles.Any, CultureInfo.InvariantCulture, out res))
                {
                    decValue = res;
                    parsed = true;
                }
                else if (!(value is DateTime) && !(value is string))
                {
                    decValue = value.ToDecimal(CultureInfo.CurrentCulture);
                    parsed = true;
                }
                else
                {
                    decValue = null;
                }
            }
            catch (Exception)
            {
                // Reached when the current-culture ToDecimal throws, for example on overflow; the
                // invariant retry is the last attempt.
                try
                {
                    if (!(value is DateTime) && !(value is string))
                    {
                        decValue = value.ToDecimal(CultureInfo.InvariantCulture);
                        parsed = true;
                    }
                    else
                    {
                        decValue = null;
                    }
                }
                catch (Exception)
                {
                    decValue = null;
                }
            }

            try
            {
                // Both int attempts refuse thousands separators, unlike the invariant decimal
                // attempt, so "1,234" gives no int here.
                if (int.TryParse(sValue, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out int ires))
                {
                    intValue = ires;
                    parsed = true;
                }
                else if (int.TryParse(sValue, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ires))
                {
                    intValue = ires;
                    parsed = true;
                }
                else if (!(value is DateTime) && !(value is string))
                {
                    intValue = value.ToInt32(CultureInfo.CurrentCulture);
                    parsed = true;
                }
                else
                {
                    intValue = null;
                }
            }
            catch (Exception)
            {
                try
                {
                    if (!(value is DateTime) && !(value is string))
                    {
                        intValue = value.ToInt32(CultureInfo.InvariantCulture);
                        parsed = true;
                    }
                    else
                    {
                        intValue = null;
                    }
                }
                catch (Exception)
                {
                    intValue = null;
                }
            }

            try
            {
                // Strings without an offset are taken as local time.
                if (DateTime.TryParse(sValue, CultureInfo.CurrentCulture, DateTimeStyles.AssumeLocal, out DateTime dres))
                {
                    datValue = dres;
                    parsed = true;
                }
                else if (DateTime.TryParse(sValue, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dres))
                {
                    datValue = dres;
                    parsed = true;
                }
                else if (!(value is string))
                {
                    datValue = value.ToDateTime(CultureInfo.CurrentCulture);
                    parsed = true;
                }
                else
                {
                    datValue = null;
                }
            }
            catch (Exception)
            {
                try
                {

                    if (!(value is string))
                    {
                        datValue = value.ToDateTime(CultureInfo.InvariantCulture);
                        parsed = true;
                    }
                    else
                    {
                        datValue = null;
                    }
                }
                catch (Exception)
                {
                    datValue = null;
                }
            }

            return parsed;
        }

        /// <summary>
        /// The product link row is created when null, and its Languages collection is loaded
        /// explicitly; save and load failures are only logged. The value row for the language is
        /// then found or added, and overwrite decides whether existing values are replaced.
        /// </summary>
        public static void WriteAttributeConstraint(JtlWawiDbContext context, ProductAttribut attributConstraint, int shopId, int productId,
            Attribut attribut, int langId, FieldType fieldType, int? iValue, string sValue, decimal? dValue, DateTime? datValue, bool overwrite = false)
        {
            if (attributConstraint == null)
            {
                logger.TraceFormat("Attribute Artikel Mapping wird erstellt");
                // The new link row is saved right away, before its ArtikelAttributId is copied
                // into a new value row below.
                attributConstraint = context.ProductAttributs.Create();
                attributConstraint.ShopId = shopId;
                attributConstraint.ArtikelId = productId;
                attributConstraint.AttributId = attribut.AttributId;
                context.Entry(attributConstraint).State = System.Data.Entity.EntityState.Added;
                // A failed save is logged and the method carries on with the unsaved row.
                try
                {
                    context.SaveChanges();
                    logger.TraceFormat("Attribute Artikel Mapping wurde angelegt");
                } 
                catch (Exception ex)
                {
                    logger.ErrorFormat("#25981164 Fehler beim Erstellen des Attributs Artikel Mappings, Message: {0}", ex, ex.Flatten());
                }
            }

            try
            {
                logger.TraceFormat("Laden der Attribute Artikel Sprachen");
                // The explicit load makes the lookup below see stored value rows; a load failure
                // is logged and the lookup runs on whatever the collection holds.
                context.Entry(attributConstraint).Collection(x => x.Languages).Load();
                logger.TraceFormat("Attribute Sprachen geladen");
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("#2154974 Fehler beim Nachladen der Attribute Artikel Werte, Message: {0}", ex, ex.Flatten());
            }

            // The lookup matches the row for langId or, for a non-multilingual attribute, the row
            // with SprachId 0. SingleOrDefault throws if both kinds exist, e.g. a non-multilingual
            // attribute with rows for language 0 and for langId.
            var value = attributConstraint.Languages.SingleOrDefault(x => (x.SprachId == langId || (x.SprachId == 0 && !attribut.IstMehrsprachig)));
            if (value == null)
            {
                logger.TraceFormat("Attribute Artikel Wert muss angelegt werden");
                // A new value row is always filled, whatever the caller passed for overwrite.
                overwrite = true;
                value = context.ProductAttributLanguages.Create();
                // Non-multilingual attributes store their single value under language 0.
                value.SprachId = attribut.IstMehrsprachig ? langId : 0;
                value.ArtikelAttributId = attributConstraint.ArtikelAttributId;
                // The row is added to the set only, not to attributConstraint.Languages, and is
                // not saved here.
                context.ProductAttributLanguages.Add(value);
            }
            if (overwrite)
            {
                // All columns are cleared first, with WertDecimal reset to 0 rather than null. The
                // DECIMAL case then writes dValue, which may be null.
                value.WertInt = null;
                value.WertDateTime = null;
                value.WertVarchar = null;
                value.WertDecimal = 0;
                // An unknown DatenTyp throws after the clearing, so the tracked row is left with
                // emptied columns.
                switch (fieldType.DatenTyp)
                {
                    case NFreeFieldType.NUMBER:
                        value.WertInt = iValue;
                        break;
                    case NFreeFieldType.DECIMAL:
                        value.WertDecimal = dValue;
                        break;
                    case NFreeFieldType.TEXT:
                        value.WertVarchar = sValue;
                        break;
                    case NFreeFieldType.DATE:
                        value.WertDateTime = datValue;
                        break;

                    default: throw new ArgumentOutOfRangeException();
                }
            }
        }
        /// <summary>
        /// The category overload follows the same flow as the product one, but uses Languages as
        /// the entity holds it, without an explicit load, and it has no logging. A failing
        /// SaveChanges propagates to the caller.
        /// </summary>
        public static void WriteAttributeConstraint(JtlWawiDbContext context, CategoryAttribut attributConstraint, int shopId, int categoryId,
            Attribut attribut, int langId, FieldType fieldType, int? iValue, string sValue, decimal? dValue, DateTime? datValue, bool overwrite=false)
        {
            if (attributConstraint == null)
            {
                attributConstraint = context.CategoryAttributs.Create();
                attributConstraint.ShopId = shopId;
                attributConstraint.KategorieId = categoryId;
                attributConstraint.AttributId = attribut.AttributId;
                context.CategoryAttributs.Add(attributConstraint);
                context.SaveChanges();
            }

            var value = attributConstraint.Languages.SingleOrDefault(x => (x.SprachId == langId || (x.SprachId == 0 && !attribut.IstMehrsprachig)));
            if (value == null)
            {
                overwrite = true;
                value = context.CategoryAttributLanguages.Create();
                value.SprachId = attribut.IstMehrsprachig ? langId : 0;
                value.KategorieAttributId = attributConstraint.KategorieAttributId;
                // The row is added to the link's collection as well as to the set, so a later
                // lookup on the same entity finds it.
                attributConstraint.Languages.Add(value);
                context.CategoryAttributLanguages.Add(value);
            }
            if (overwrite)
            {
                // Each case sets all four columns itself and ends in the same state as the product
                // overload: unused columns null, WertDecimal 0 unless the type is DECIMAL.
                switch (fieldType.DatenTyp)
                {
                    case NFreeFieldType.NUMBER:
                        value.WertInt = iValue;
                        value.WertDateTime = null;
                        value.WertVarchar = null;
                        value.WertDecimal = 0;
                        break;
                    case NFreeFieldType.DECIMAL:
                        value.WertInt = null;
                        value.WertDateTime = null;
                        value.WertVarchar = null;
                        value.WertDecimal = dValue;
                        break;
                    case NFreeFieldType.TEXT:
                        value.WertInt = null;
                        value.WertDateTime = null;
                        value.WertVarchar = sValue;
                        value.WertDecimal = 0;
                        break;
                    case NFreeFieldType.DATE:
                        value.WertInt = null;
                        value.WertDateTime = datValue;
                        value.WertVarchar = null;
                        value.WertDecimal = 0;
                        break;

                    default: throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Converts only to the output that datenTyp selects and leaves the other three null. It
        /// returns whether that one conversion succeeded, trying the current culture and then the
        /// invariant one. Example: "12,5" with NUMBER fails both ToInt32 calls, so the result is
        /// false and intValue is null.
        /// </summary>
        public static bool TryTransform(IConvertible value, Torlenex.JTLWawi.Modell.NFreeFieldType datenTyp, out string sValue, out decimal? decValue, out int? intValue, out DateTime? datValue)
        {
            var parsed = false;

            sValue = null;
            decValue = null;
            intValue = null;
            datValue = null;
            switch (datenTyp)
            {
                case NFreeFieldType.NUMBER:
                    try
                    {
                        intValue = value.ToInt32(CultureInfo.CurrentCulture);
                        parsed = true;
                    }
                    catch (Exception)
                    {
                        try
                        {
                            intValue = value.ToInt32(CultureInfo.InvariantCulture);
                            parsed = true;
                        }
                        catch (Exception)
                        {
                            intValue = null;
                        }
                    }
                    break;
                case NFreeFieldType.DECIMAL:
                    try
                    {
                        // A string is parsed in the current culture without thousands separators.
                        // Under de-DE, "1.234" fails here, and the invariant ToDecimal below reads
                        // it as 1.234.
                        decValue = value is string s
                            ? decimal.Parse(s, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture)
                            : value.ToDecimal(CultureInfo.CurrentCulture);
                        parsed = true;
                    }
                    catch (Exception)
                    {
                        try
                        {
                            decValue = value.ToDecimal(CultureInfo.InvariantCulture);
                            parsed = true;
                        }
                        catch (Exception)
                        {
                            decValue = null;
                        }
                    }
                    break;
                case NFreeFieldType.TEXT:
                    try
                    {
                        // For ordinary IConvertible values this step succeeds, so TEXT almost
                        // always returns true.
                        sValue = value.ToString(CultureInfo.CurrentCulture);
                        parsed = true;
                    }
                    catch (Exception)
                    {
                        try
                        {
                            sValue = value.ToString(CultureInfo.InvariantCulture);
                            parsed = true;
                        }
                        catch (Exception)
                        {
                            sValue = null;
                        }
                    }
                    break;
                case NFreeFieldType.DATE:
                    try
                    {
                        // Strings are parsed as dates by culture; numeric values throw in both
                        // cultures and give false.
                        datValue = value.ToDateTime(CultureInfo.CurrentCulture);
                        parsed = true;
                    }
                    catch (Exception)
                    {
                        try
                        {
                            datValue = value.ToDateTime(CultureInfo.InvariantCulture);
                            parsed = true;
                        }
                        catch (Exception)
                        {
                            datValue = null;
                        }
                    }
                    break;

                // Unlike the other switches, this one names the parameter and its value in the
                // exception.
                default: throw new ArgumentOutOfRangeException(nameof(datenTyp), datenTyp, null);
            }

            return parsed;
        }

        /// <summary>
        /// The customer field keeps its value columns on the link row itself, with no language
        /// rows. A newly created row forces overwrite and is saved before the values are set, so
        /// the values written here stay unsaved until the caller saves the context.
        /// </summary>
        public static void WriteAttributeConstraint(JtlWawiDbContext context, CustomerOwnField attributConstraint, int customerId,
            Attribut attribut, FieldType fieldType, int? iValue, string sValue, decimal? dValue, DateTime? datValue, bool overwrite = false)
        {
            if (attributConstraint == null)
            {
                attributConstraint = context.CustomerOwnFields.Create();
                attributConstraint.KundeId = customerId;
                attributConstraint.AttributId = attribut.AttributId;
                context.CustomerOwnFields.Add(attributConstraint);
                overwrite = true;
                context.SaveChanges();
            }

            if (overwrite)
            {
                // An unknown DatenTyp throws before any column is changed.
                switch (fieldType.DatenTyp)
                {
                    case NFreeFieldType.NUMBER:
                        attributConstraint.WertInt = iValue;
                        attributConstraint.WertDateTime = null;
                        attributConstraint.WertVarchar = null;
                        attributConstraint.WertDecimal = 0;
                        break;
                    case NFreeFieldType.DECIMAL:
                        attributConstraint.WertInt = null;
                        attributConstraint.WertDateTime = null;
                        attributConstraint.WertVarchar = null;
                        attributConstraint.WertDecimal = dValue;
                        break;
                    case NFreeFieldType.TEXT:
                        attributConstraint.WertInt = null;
                        attributConstraint.WertDateTime = null;
                        attributConstraint.WertVarchar = sValue;
                        attributConstraint.WertDecimal = 0;
                        break;
                    case NFreeFieldType.DATE:
                        attributConstraint.WertInt = null;
                        attributConstraint.WertDateTime = datValue;
                        attributConstraint.WertVarchar = null;
                        attributConstraint.WertDecimal = 0;
                        break;

                    default: throw new ArgumentOutOfRangeException();
                }
            }
        }
    }
}
