/*
 * Exposes the characteristic model over the JtlWawiDbContext, covering characteristics, their
 * values, per-language texts, groups and images. Reads are offered as raw queryables, writes
 * through one save method per type, and deletion as a cascade. Every property and method first
 * calls CheckDisposed and then works on the Context held by the base class. Each write method
 * checks its argument, stages the change on the matching set and commits at once with
 * SaveChangesAsync run through ExceptionService.ProcessWithRetryAsync, so each call commits on its
 * own.
 */
using System.Data.Entity;
using System.Linq;
using Catel;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using System.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0;
using System.Threading.Tasks;

namespace SharedJtlWawiDb1_0
{
    partial class ChararisticService : EfBaseChararisticService<JtlWawiDbContext, ChararisticService>
    {
        /// <summary>
        /// Passes the given context to the base as JtlWawiDbContext; because of the "as" cast, a
        /// context of any other type reaches the base as null.
        /// </summary>
        public ChararisticService(DbContext oldctx) : base(oldctx as JtlWawiDbContext)
        {

        }
        /// <summary>
        /// Passes an existing connection to the base unchanged.
        /// </summary>
        public ChararisticService(IDbConnection conn) : base(conn)
        {
        }
        /// <summary>
        /// Passes a connection string to the base unchanged.
        /// </summary>
        public ChararisticService(string  connStr) : base(connStr)
        {
        }
        /// <summary>
        /// Each queryable returns the context set itself, so callers can compose filters that EF
        /// translates to SQL, and nothing runs until the result is enumerated.
        /// </summary>
        public override IQueryable<IMerkmal> Chararistics
        {
            get
            {
                CheckDisposed();
                return Context.Characteristics;
            }
        }
        public override IQueryable<IMerkmalSprache> ChararisticLanguages
        {
            get
            {
                CheckDisposed();
                return Context.CharacteristicLanguages;
            }
        }
        public override IQueryable<IMerkmalWert> ChararisticValues
        {
            get
            {
                CheckDisposed();
                return Context.CharacteristicValues;
            }
        }
        public override IQueryable<IMerkmalWertSprache> ChararisticValueLanguages
        {
            get
            {
                CheckDisposed();
                return Context.CharacteristicValueLanguages;
            }
        }
        public override IQueryable<IChararisticGroup> ChararisticGroups
        {
            get
            {
                CheckDisposed();
                return Context.ChararisticGroups;
            }
        }
        public override IQueryable<IChararisticImage> ChararisticImages
        {
            get
            {
                CheckDisposed();
                return Context.ChararisticImages;
            }
        }
        public override IQueryable<IChararisticValueImage> ChararisticValueImages
        {
            get
            {
                CheckDisposed();
                return Context.ChararisticValueImages;
            }
        }

        /// <summary>
        /// Links a characteristic to a group only if both exist and are not yet linked; each failed
        /// check returns silently without saving. Example: if characteristic 5 and group 3 are
        /// already linked, the third check returns and no duplicate row is added.
        /// </summary>
        public override async Task AddChararisticToGroup(int chararisticId, int groupId)
        {
            CheckDisposed();

            if (!await Context.Characteristics.AnyAsync(x => x.MerkmalId == chararisticId))
            {
                return;
            }
            if (!await Context.ChararisticGroups.AnyAsync(x => x.MerkmalGruppeId == groupId))
            {
                return;
            }
            if (await Context.MerkmalGruppeMerkmals.AnyAsync(x => x.MerkmalId == chararisticId && x.MerkmalGruppeId == groupId))
            {
                return;
            }

            var entity = new MerkmalGruppeMerkmal() { MerkmalGruppeId = groupId, MerkmalId = chararisticId };
            Context.MerkmalGruppeMerkmals.Add(entity);

            // The save is passed as a lambda rather than a started task, so the retry helper
            // decides when and how often SaveChangesAsync is invoked.
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
        }

        /// <summary>
        /// Returns the same instance it was given after the save, not a reloaded copy.
        /// </summary>
        public override async Task<IMerkmal> AddOrUpdateChararistic(IMerkmal chararistic)
        {
            CheckDisposed();

            // Rejects null and any IMerkmal that is not the concrete Characteristic entity,
            // because the cast below and the Characteristics set need that type.
            Argument.IsNotNull(() => chararistic);
            Argument.IsOfType(() => chararistic, typeof(Characteristic));

            var entity = (Characteristic)chararistic;

            // Matches the stored row by MerkmalId; both the predicate and the entity go to the
            // set's Update.
            Context.Characteristics.Update(k => k.MerkmalId == entity.MerkmalId, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return entity;
        }

        /// <summary>
        /// Follows the same steps of check, match by key and save, keyed on MerkmalGruppeId.
        /// </summary>
        public override async Task<IChararisticGroup> AddOrUpdateChararisticGroup(IChararisticGroup chararisticGroup)
        {
            CheckDisposed();

            Argument.IsNotNull(() => chararisticGroup);
            Argument.IsOfType(() => chararisticGroup, typeof(ChararisticGroup));

            var entity = (ChararisticGroup)chararisticGroup;

            Context.ChararisticGroups.Update(k => k.MerkmalGruppeId == entity.MerkmalGruppeId, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return entity;
        }
        /// <summary>
        /// Same steps, keyed on MerkmalBildPlattformId.
        /// </summary>
        public override async Task<IChararisticImage> AddOrUpdateChararisticImage(IChararisticImage chararisticImage)
        {
            CheckDisposed();

            Argument.IsNotNull(() => chararisticImage);
            Argument.IsOfType(() => chararisticImage, typeof(ChararisticImage));

            var entity = (ChararisticImage)chararisticImage;

            Context.ChararisticImages.Update(k => k.MerkmalBildPlattformId == entity.MerkmalBildPlattformId, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return entity;
        }
        /// <summary>
        /// Language rows have a composite key: MerkmalId and SprachId must both match, so one
        /// characteristic holds one text per language.
        /// </summary>
        public override async Task<IMerkmalSprache> AddOrUpdateChararisticLanguage(IMerkmalSprache chararisticLanguage)
        {
            CheckDisposed();

            Argument.IsNotNull(() => chararisticLanguage);
            Argument.IsOfType(() => chararisticLanguage, typeof(CharacteristicLanguage));

            var entity = (CharacteristicLanguage)chararisticLanguage;

            Context.CharacteristicLanguages.Update(k => k.MerkmalId == entity.MerkmalId && k.SprachId == entity.SprachId, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return entity;
        }
        /// <summary>
        /// Same steps, keyed on MerkmalWertId.
        /// </summary>
        public override async Task<IMerkmalWert> AddOrUpdateChararisticValue(IMerkmalWert chararisticValue)
        {
            CheckDisposed();

            Argument.IsNotNull(() => chararisticValue);
            Argument.IsOfType(() => chararisticValue, typeof(CharacteristicValue));

            var entity = (CharacteristicValue)chararisticValue;

            Context.CharacteristicValues.Update(k => k.MerkmalWertId == entity.MerkmalWertId, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return entity;
        }
        /// <summary>
        /// Same steps, keyed on MerkmalwertBildPlattformId.
        /// </summary>
        public override async Task<IChararisticValueImage> AddOrUpdateChararisticValueImage(IChararisticValueImage chararisticValueImage)
        {
            CheckDisposed();

            Argument.IsNotNull(() => chararisticValueImage);
            Argument.IsOfType(() => chararisticValueImage, typeof(ChararisticValueImage));

            var entity = (ChararisticValueImage)chararisticValueImage;

            Context.ChararisticValueImages.Update(k => k.MerkmalwertBildPlattformId == entity.MerkmalwertBildPlattformId, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return entity;
        }
        /// <summary>
        /// Composite key of MerkmalWertId and SprachId, giving one text per value and language.
        /// </summary>
        public override async Task<IMerkmalWertSprache> AddOrUpdateChararisticValueLanguage(IMerkmalWertSprache chararisticValueLanguage)
        {
            CheckDisposed();

            Argument.IsNotNull(() => chararisticValueLanguage);
            Argument.IsOfType(() => chararisticValueLanguage, typeof(CharacteristicValueLanguage));

            var entity = (CharacteristicValueLanguage)chararisticValueLanguage;

            Context.CharacteristicValueLanguages.Update(k => k.MerkmalWertId == entity.MerkmalWertId && k.SprachId == entity.SprachId, entity);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());

            return entity;
        }
        /// <summary>
        /// Removes a characteristic together with the rows that refer to it, staging every removal
        /// before one SaveChangesAsync; an unknown id returns without any change.
        /// </summary>
        public override async Task DeleteChararistic(int chararisticId)
        {
            CheckDisposed();
            if (!await Context.Characteristics.AnyAsync(x => x.MerkmalId == chararisticId))
            {
                return;
            }

            Context.CharacteristicLanguages.RemoveRange(Context.CharacteristicLanguages.Where(x => x.MerkmalId == chararisticId));
            Context.ChararisticImages.RemoveRange(Context.ChararisticImages.Where(x => x.MerkmalId == chararisticId));

            // The values are loaded into an array because their ids drive the removals in the
            // loop, and the same array is then removed as a whole.
            var values = await Context.CharacteristicValues.Where(x => x.MerkmalId == chararisticId).ToArrayAsync();
            foreach (var value in values)
            {
                // RemoveRange enumerates each filter, so every iteration queries that value's
                // texts and images; n values cost n such pairs of queries before the save.
                Context.CharacteristicValueLanguages.RemoveRange(Context.CharacteristicValueLanguages.Where(x => x.MerkmalWertId == value.MerkmalWertId));
                Context.ChararisticValueImages.RemoveRange(Context.ChararisticValueImages.Where(x => x.MerkmalwertId == value.MerkmalWertId));
            }

            Context.CharacteristicValues.RemoveRange(values);
            // Group links go too, so no MerkmalGruppeMerkmal row is left pointing at the deleted
            // characteristic.
            Context.MerkmalGruppeMerkmals.RemoveRange(Context.MerkmalGruppeMerkmals.Where(x => x.MerkmalId == chararisticId));

            // The characteristic itself is staged last, after all rows that reference it.
            Context.Characteristics.RemoveRange(Context.Characteristics.Where(x => x.MerkmalId == chararisticId));

            // Nothing reaches the database before this point; EF runs a single SaveChanges in one
            // transaction, so the whole cascade commits together or not at all.
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
        }
    }
}
