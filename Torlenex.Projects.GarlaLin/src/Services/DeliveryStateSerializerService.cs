/*
 * Converts delivery-state models to indented JSON text and back with Newtonsoft.Json, so the whole
 * list can be kept in one string property.
 */
namespace Torlenex.Projects.GarlaLin.Services
{
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;

    using Catel.Services;

    using Newtonsoft.Json;

    using Torlenex.Projects.GarlaLin.Data;

    internal class DeliveryStateSerializerService : ServiceBase, IDeliveryStateSerializerService
    {
        #region Methods

        public string SerializeStates(IEnumerable<DeliveryStateModel> stateModels)
        {
            // ToArray runs a deferred sequence once, so the output is always a JSON array.
            return JsonConvert.SerializeObject(stateModels.ToArray(), Formatting.Indented);
        }

        public IEnumerable<DeliveryStateModel> DeserilizeStates(string value)
        {
            // The text must hold a JSON array of delivery-state models.
            return JsonConvert.DeserializeObject<DeliveryStateModel[]>(value);
        }

        #endregion
    }
}
