// Used by JtlWawiDbContext.SetContextInfo, ProductService.
// The value is sent as the session's CONTEXT_INFO so database triggers can tell who writes.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    public enum JtlContextInfo
    {
        None = 0,
        WarehouseIncomming = 1
    }
}
