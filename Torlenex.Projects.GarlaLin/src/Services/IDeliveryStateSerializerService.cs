/*
 * Contract for turning delivery-state models into one string and back; the view models resolve it
 * from the dependency resolver.
 */
using System;
using System.Collections.Generic;
using Torlenex.Projects.GarlaLin.Data;

namespace Torlenex.Projects.GarlaLin.Services
{
    using Catel.Services;

    internal interface IDeliveryStateSerializerService : IService
    {
        IEnumerable<DeliveryStateModel> DeserilizeStates(string value);
        String SerializeStates(IEnumerable<DeliveryStateModel> stateModels);
    }
}
