/*
 * Values for the StoreType setting of IVirtualJtlWawiBillOfMaterialService.
 */
using System;

namespace Torlenex.JTLWawi.Services
{
    public enum BomStoreType
    {
        FreeField = 0,
        Attribute = 1
    }
}
