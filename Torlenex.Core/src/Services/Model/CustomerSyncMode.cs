/*
 * Three-valued mode enum; CustomerDriven is the zero, default value.
 */
namespace Torlenex.Core.Services.Model
{
    public enum CustomerSyncMode
    {
        CustomerDriven,

        OwnerDriven,

        OnlyTarget
    }
}
