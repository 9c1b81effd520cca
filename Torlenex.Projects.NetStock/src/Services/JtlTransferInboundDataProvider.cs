/*
 * Inbound provider for transfer results that reports it cannot process. Its ProcessEntitiesAsync
 * yields once and ignores its entities.
 */
using Common.Logging;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Projects.NetStock.Core;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;

namespace Torlenex.Projects.NetStock.Services;

internal class JtlTransferInboundDataProvider : NetStockInboundDataProvider<TransferResult>
{
    private static readonly ILog logger = LogManager.GetLogger<JtlTransferInboundDataProvider>();
    public override bool CanProcess => false;

    public override async Task ProcessEntitiesAsync(object tenantIdentifier, int userId, CancellationToken cancellationToken = default, params INetStockEntity[] entities)
    {
        // Task.Yield makes the method complete asynchronously without doing any work.
        await Task.Yield();
    }
}
