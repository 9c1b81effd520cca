/*
 * Finds or creates a characteristic and one of its values by their text and language in the
 * JtlWawi Entity Framework context, and lists characteristics by group or groups by
 * characteristic. CreateChararisticAndValueAsync resolves the characteristic first, because the
 * value lookup and any new value depend on its MerkmalId. The two query methods read the same link
 * table between groups and characteristics, each from its own side.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;

using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace SharedJtlWawiDb1_0
{
    internal partial class ChararisticService : EfBaseChararisticService<JtlWawiDbContext, ChararisticService>
    {
        public override async Task<KeyValuePair<IMerkmal, IMerkmalWert>> CreateChararisticAndValueAsync(string chararistic, int langaugeId, string chararisticValue)
        {
            CheckDisposed();

            // A language id of 0 means none was given, so the default language is used for both
            // the name and the value lookups below.
            if (langaugeId == 0)
            {
                langaugeId = GetDefaultLanguage();
            }

            CharacteristicLanguage charLanguage =
                await Context.CharacteristicLanguages.FirstOrDefaultAsync(x => x.Name == chararistic && x.SprachId == langaugeId);

            Characteristic charType;  

            // With no name row in this language, a new characteristic and its name row are created
            // together.
            if (charLanguage == null)
            {
                var newChararistic = await CreateChararisticElement(chararistic, langaugeId);

                charType = newChararistic.Item1;
                charLanguage = newChararistic.Item2;
            }
            else
            {
                int chararisticId = charLanguage.MerkmalId;
                charType = await Context.Characteristics.SingleOrDefaultAsync(x => x.MerkmalId == chararisticId);

                // The name row points at a characteristic that does not exist, so that row is
                // removed from the context and a fresh pair is created in its place.
                if (charType == null)
                {
                    Context.CharacteristicLanguages.Remove(charLanguage);

                    var newChararistic = await CreateChararisticElement(chararistic, langaugeId);

                    charType = newChararistic.Item1;
                    charLanguage = newChararistic.Item2;
                }
            }

            // This lookup matches value text and language within the characteristic resolved above.
            int charTypeId = charType.MerkmalId;
            CharacteristicValueLanguage charValLanguage =
                await Context.CharacteristicValueLanguages.FirstOrDefaultAsync(x => x.Wert == chararisticValue && x.SprachId == langaugeId
                    && Context.CharacteristicValues.Any(v => v.MerkmalWertId == x.MerkmalWertId && v.MerkmalId == charTypeId));

            CharacteristicValue charValue;

            // A value text that exists only under another characteristic does not match, so a new
            // value is created under this one.
            if (charValLanguage == null)
            {
                charValue = await CreateChararisticValueElement(chararisticValue, langaugeId, charType);
            }
            else
            {
                // The found value text belongs to this characteristic, so its value is reused.
                charValue =
                    await Context.CharacteristicValues.SingleOrDefaultAsync(x => x.MerkmalWertId == charValLanguage.MerkmalWertId && x.MerkmalId == charType.MerkmalId);
            }

            // If the matching value has no row in CharacteristicValues, SingleOrDefaultAsync
            // leaves charValue null and the pair carries that null.
            return new KeyValuePair<IMerkmal, IMerkmalWert>(charType, charValue);
        }

        public override async Task<IEnumerable<IMerkmal>> GetAllChararisticsFromGroupAsync(int groupId)
        {
            CheckDisposed();

            // An inner join on the link table, so a characteristic with no group link is never
            // returned, and two links to the same group return it twice.
            Characteristic[] c = await Context.Characteristics
                .Join(Context.MerkmalGruppeMerkmals, t => t.MerkmalId, g => g.MerkmalId, (t, g) => new { t, g })
                .Where(pair => pair.g.MerkmalGruppeId == groupId)
                .Select(pair => pair.t)
                .ToArrayAsync();

            return c;
        }

        public override async Task<IEnumerable<IChararisticGroup>> GetAllChararisticsFromChararistic(int chararisticId)
        {
            // Eager loading fetches each group's links, their characteristics and those
            // characteristics' Produktmerkmals in one query.
            var result = await Context.ChararisticGroups.Include(t => t.MerkmalGruppeMerkmals.Select(g => g.Characteristic.Produktmerkmals))
                      .Where(g => g.MerkmalGruppeMerkmals.Any(u => u.MerkmalId == chararisticId)).ToArrayAsync();

            return result;
        }
    }
}
