using Catel;
using DelegateDecompiler;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.AttributeUsage;
using IAttribut = Torlenex.JTLWawi.Modell.AttributeUsage.IAttribut;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Binds the generic Entity Framework attribute service base to JtlWawiDbContext; the public
    /// constructors each supply exactly one source for the context: an existing context, an open
    /// connection or a connection string.
    /// </summary>
    class AttributeService : EfBaseAttributeService<JtlWawiDbContext, AttributeService>
    {
        public AttributeService(DbContext oldctx) : this(oldctx, null, null)
        {
        }

        public AttributeService(IDbConnection conn) : this(null, conn, null)
        {
        }

        public AttributeService(string connStr) : this(null, null, connStr)
        {
        }

        /// <summary>
        /// The existing context is cast with "as", so a DbContext of any other type reaches the
        /// base as null.
        /// </summary>
        protected AttributeService(DbContext oldctx, IDbConnection conn, string connStr) : base(oldctx as JtlWawiDbContext, conn, connStr)
        {
        }

        public override IQueryable<IAttribut> Attributs => Context.Attributs.Decompile();

        public override IQueryable<IAttributLanguage> AttributLanguages => Context.AttributLanguages.Decompile();

        public override IQueryable<IFeldTyp> FieldTyps => Context.FieldTypes.Decompile();

        public override IQueryable<IWawiAttribut> WawiAttributs => Context.WawiAttributs.Decompile();

        public override IQueryable<IWawiAttributLanguage> WawiAttributLanguages => Context.WawiAttributLanguages.Decompile();

        /// <summary>
        /// Inserts or updates the attribute row matched by AttributId through Helper.Update, saves,
        /// and returns the id read from the entity after the save has run.
        /// </summary>
        public override int AddOrUpdateAttribute(IAttribut attribut)
        {
            CheckDisposed();
            Argument.IsNotNull(() => attribut);
            Argument.IsOfType(() => attribut, typeof(Attribut));

            // The IsOfType check above guarantees this cast succeeds.
            var attributeE = (Attribut)attribut;
            Helper.Update(Context.Attributs, k => k.AttributId == attribut.AttributId, attributeE);

            ExceptionService.ProcessWithRetry(() => { Context.SaveChanges(); return true; });
            return attributeE.AttributId;
        }

        public override int AddOrUpdateAttributeLanguage(IAttributLanguage attribut)
        {
            CheckDisposed();
            Argument.IsNotNull(() => attribut);
            Argument.IsOfType(() => attribut, typeof(AttributLanguage));

            var attributeE = (AttributLanguage)attribut;
            // A language row is identified by the pair of AttributId and SprachId, not by
            // AttributId alone.
            Helper.Update(Context.AttributLanguages, k => k.AttributId == attribut.AttributId && k.SprachId == attribut.SprachId, attributeE);

            ExceptionService.ProcessWithRetry(() => { Context.SaveChanges(); return true; });
            return attributeE.AttributId;
        }

        /// <summary>
        /// Finds attributes by any language-specific name, then narrows the result by the kind of
        /// attribute; the query is returned unexecuted, so the caller's further operators still run
        /// in the database.
        /// </summary>
        public override IQueryable<IAttribut> GetAttributes(string name, NAttributeArt attributeArt = NAttributeArt.Global)
        {
            CheckDisposed();
            Argument.IsNotNullOrEmpty(() => name);

            var dbSetAttribute = Context.Attributs;
            var dbSetAttributeLanguage = Context.AttributLanguages;

            Expression<Func<Attribut, int>> crit1
                = t => t.AttributId;

            Expression<Func<AttributLanguage, int>> crit2
                = s => s.AttributId;

            // The inner join yields one row per matching language row, so an attribute with the
            // same name in two languages appears twice.
            var queryable = dbSetAttribute
                .Join(dbSetAttributeLanguage, crit1, crit2,
                      (t, s) => new { t, s })
                .Where(@t => @t.s.Name == name)
                .Select(@t => @t.t);

            // Each kind maps to a combination of the two flags; Global adds no filter at all here,
            // and unlike GetGlobalAttribute it does not check Bezugstyp.
            switch (attributeArt)
            {
                case NAttributeArt.Global:
                    break;

                case NAttributeArt.FieldAttribute:
                    // Plain field attribute: neither multilingual nor a free field.
                    queryable = queryable.Where(a => !a.IstMehrsprachig && !a.IstFreifeld);
                    break;

                case NAttributeArt.TextField:
                    queryable = queryable.Where(a => a.IstFreifeld && !a.IstMehrsprachig);

                    break;

                case NAttributeArt.MultiLanguage:
                    queryable = queryable.Where(a => !a.IstFreifeld && a.IstMehrsprachig);

                    break;

                default:
                    break;
            }

            return queryable;
        }

        /// <summary>
        /// Looks up the attribute by name in the same way, but accepts only one with Bezugstyp
        /// Global that is multilingual and not a free field, and returns the first match or null.
        /// </summary>
        public override IAttribut GetGlobalAttribute(string name)
        {
            CheckDisposed();
            Argument.IsNotNullOrEmpty(() => name);

            var dbSetAttribute = Context.Attributs;
            var dbSetAttributeLanguage = Context.AttributLanguages;

            Expression<Func<Attribut, int>> crit1
                = t => t.AttributId;

            Expression<Func<AttributLanguage, int>> crit2
                = s => s.AttributId;

            var attribute = dbSetAttribute
                            .Join(dbSetAttributeLanguage, crit1, crit2, (t, s) => new { t, s })
                            .Where(@t => @t.s.Name == name)
                            .Where(t => t.t.Bezugstyp == NAttributeReferenceType.Global)
                            .Where(t => t.t.IstMehrsprachig == true && t.t.IstFreifeld == false)
                            .Select(@t => @t.t);

            return attribute.FirstOrDefault();
        }

        /// <summary>
        /// Resolves attribute to WawiAttribut to the language row for languageId and returns its
        /// text value, or null when that language has no row.
        /// </summary>
        public override string GetGlobalAttributesValue(IAttribut attribut, int languageId)
        {
            CheckDisposed();
            Argument.IsNotNull(() => attribut);
            Argument.IsOfType(() => attribut, typeof(Attribut));

            // Bezugstyp is checked on the object passed in, not on the stored row.
            if (attribut.Bezugstyp != NAttributeReferenceType.Global)
                throw new ArgumentException("Falscher Bezugstyp des Attributs");

            // SingleOrDefault throws if more than one WawiAttribut refers to the same attribute.
            var wawiAttribute = Context.WawiAttributs.SingleOrDefault(x => x.AttributId == attribut.AttributId);

            if (wawiAttribute == null)
                throw new InvalidOperationException("Das übergebene Attribute existiert nicht.");

            var value = Context.WawiAttributLanguages
                .Where(t => t.WawiAttributId == wawiAttribute.WawiAttributId)
                .Where(t => t.SpracheId == languageId)
                .SingleOrDefault();

            return value?.WertVarchar;
        }

        /// <summary>
        /// Upserts one name row per language and saves all of them in a single call at the end.
        /// </summary>
        public override void SetAttributeLocalized(IAttribut attribut, params LocalizedName[] localizedNames)
        {
            CheckDisposed();
            Argument.IsNotNull(() => attribut);
            Argument.IsOfType(() => attribut, typeof(Attribut));

            // A non-multilingual attribute accepts only language id 0; for example (0, "Farbe")
            // passes, while (1, "Farbe") throws.
            if (!attribut.IstMehrsprachig)
                if (localizedNames.Any(x => x.LanguageId != 0))
                    throw new InvalidOperationException("Das Attribute ist nicht mehrsprachig.");

            // Existence is checked in the database, so the attribute must already have been saved.
            if (!Context.Attributs.Any(x => x.AttributId == attribut.AttributId))
                throw new InvalidOperationException("Das übergebene Attribute existiert nicht.");

            foreach (var pair in localizedNames)
            {
                var attributL = Context.AttributLanguages
                    .SingleOrDefault(x => x.AttributId == attribut.AttributId && x.SprachId == pair.LanguageId);

                // No row for this language yet: a new one is created and added, and its key fields
                // are set just below, together with those of an existing row.
                if (attributL == null)
                {
                    attributL = Context.AttributLanguages.Create();
                    Context.AttributLanguages.Add(attributL);
                }

                attributL.AttributId = attribut.AttributId;
                attributL.SprachId = pair.LanguageId;
                attributL.Name = pair.Value;
            }

            ExceptionService.ProcessWithRetry(() => { Context.SaveChanges(); return true; });
        }

        /// <summary>
        /// Same upsert as SetAttributeLocalized, but it writes the value list instead of the name.
        /// </summary>
        public override void SetAttributeLocalizedValue(IAttribut attribut, params LocalizedValues[] localizedValueList)
        {
            CheckDisposed();
            Argument.IsNotNull(() => attribut);
            Argument.IsOfType(() => attribut, typeof(Attribut));

            if (!attribut.IstMehrsprachig)
                if (localizedValueList.Any(x => x.LanguageId != 0))
                    throw new InvalidOperationException("Das Attribute ist nicht mehrsprachig.");

            if (!Context.Attributs.Any(x => x.AttributId == attribut.AttributId))
                throw new InvalidOperationException("Das übergebene Attribute existiert nicht.");

            foreach (var pair in localizedValueList)
            {
                var attributL = Context.AttributLanguages
                    .SingleOrDefault(x => x.AttributId == attribut.AttributId && x.SprachId == pair.LanguageId);

                if (attributL == null)
                {
                    attributL = Context.AttributLanguages.Create();
                    Context.AttributLanguages.Add(attributL);
                }

                attributL.AttributId = attribut.AttributId;
                attributL.SprachId = pair.LanguageId;
                // Values are stored pipe-separated, e.g. ["rot", "blau"] becomes "rot|blau".
                attributL.WertList = string.Join("|", pair.Values);
            }

            ExceptionService.ProcessWithRetry(() => { Context.SaveChanges(); return true; });
        }

        /// <summary>
        /// Replaces the attribute's shop assignments with exactly the shops given; an empty array
        /// leaves it with no shops.
        /// </summary>
        public override void SetAttributeShops(IAttribut attribut, params int[] shopIds)
        {
            CheckDisposed();
            Argument.IsNotNull(() => attribut);
            Argument.IsOfType(() => attribut, typeof(Attribut));

            if (!Context.Attributs.Any(x => x.AttributId == attribut.AttributId))
                throw new InvalidOperationException("Das übergebene Attribute existiert nicht.");

            //CleanUp
            Context.AttributShops.RemoveRange(Context.AttributShops.Where(x => x.AttributId == attribut.AttributId));
            // The removal is saved on its own before any insert, so if the later save fails the
            // attribute is left without shops.
            ExceptionService.ProcessWithRetry(() => { Context.SaveChanges(); return true; });

            foreach (var shop in shopIds)
            {
                // Checks against the database state after the removal was saved.
                if (!Context.AttributShops.Any(x => x.AttributId == attribut.AttributId && x.ShopId == shop))
                {
                    var attributL = Context.AttributShops.Create();
                    Context.AttributShops.Add(attributL);
                    attributL.AttributId = attribut.AttributId;
                    attributL.ShopId = shop;
                }
            }

            ExceptionService.ProcessWithRetry(() => { Context.SaveChanges(); return true; });
        }

        /// <summary>
        /// Order matters: the attribute row is saved first, so its id exists for the name row and
        /// the WawiAttribut that follow.
        /// </summary>
        public override void SetGlobalAttribute(IAttribut attribut, string name)
        {
            CheckDisposed();
            Argument.IsNotNull(() => attribut);
            Argument.IsOfType(() => attribut, typeof(Attribut));

            if (attribut.Bezugstyp != NAttributeReferenceType.Global)
                throw new ArgumentException("Falscher Bezugstyp des Attributs");

            var attributeId = AddOrUpdateAttribute(attribut);

            // Global attributes keep their name under language id 0.
            SetAttributeLocalized(attribut, new LocalizedName(0, name));

            // Creates the WawiAttribut link only if none exists, so calling this again does not
            // add a second one.
            var wawiAttribute = Context.WawiAttributs.SingleOrDefault(x => x.AttributId == attributeId);

            if (wawiAttribute == null)
            {
                wawiAttribute = Context.WawiAttributs.Create();
                Context.WawiAttributs.Add(wawiAttribute);
            }
            wawiAttribute.AttributId = attributeId;

            ExceptionService.ProcessWithRetry(() => { Context.SaveChanges(); return true; });
        }

        /// <summary>
        /// Writes one text value per language for a global attribute; SetGlobalAttribute must have
        /// created the WawiAttribut before this is called, otherwise it throws.
        /// </summary>
        public override void SetGlobalAttributesValues(IAttribut attribut, params LocalizedName[] localizableValues)
        {
            CheckDisposed();
            Argument.IsNotNull(() => attribut);
            Argument.IsOfType(() => attribut, typeof(Attribut));

            if (attribut.Bezugstyp != NAttributeReferenceType.Global)
                throw new ArgumentException("Falscher Bezugstyp des Attributs");

            var wawiAttribute = Context.WawiAttributs.SingleOrDefault(x => x.AttributId == attribut.AttributId);

            if (wawiAttribute == null)
                throw new InvalidOperationException("Das übergebene Attribute existiert nicht.");

            foreach (var pair in localizableValues)
            {
                // Upserts on the pair of WawiAttributId and SpracheId, so a language's existing
                // value is overwritten.
                var y = Context.WawiAttributLanguages
                    .SingleOrDefault(x => x.WawiAttributId == wawiAttribute.WawiAttributId && x.SpracheId == pair.LanguageId);

                if (y == null)
                {
                    y = Context.WawiAttributLanguages.Create();
                    Context.WawiAttributLanguages.Add(y);
                }

                y.WawiAttributId = wawiAttribute.WawiAttributId;
                y.SpracheId = pair.LanguageId;
                y.WertVarchar = pair.Value;
            }

            ExceptionService.ProcessWithRetry(() => { Context.SaveChanges(); return true; });
        }
    }
}
