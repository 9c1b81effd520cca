/*
 * Declares a form template that ties a form and an NFormCategoryType to stored template bytes
 * through FormularLlVorlageDatenId. Its nullable FirmaId, SpracheId, KundenGruppeId, LieferantId,
 * WarenlagerId and PlattformId can each stay unset.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    using System;
    
    public interface IFormularTemplate : IEntity, ISupportFeatures<IEntity>
    {
        int FormularVorlageId { get; set; }

        NFormCategoryType Typ { get; set; }

        int FormularId { get; set; }

        int FormularLlVorlageDatenId { get; set; }

        string Name { get; set; }

        Nullable<int> FirmaId { get; set; }

        Nullable<int> SpracheId { get; set; }

        Nullable<int> KundenGruppeId { get; set; }

        Nullable<int> LieferantId { get; set; }

        Nullable<int> WarenlagerId { get; set; }

        Nullable<int> PlattformId { get; set; }
    }
}
