/*
 * Abstract Catel service bases for factories that create CsvHelper readers over a TextReader. Each
 * factory serves one entity type and matches files by a name pattern. It takes an optional
 * encoding and a callback that can adjust the configuration.
 */
using Catel.Services;

using CsvHelper;

using System;
using System.IO;
using System.Text;

using Torlenex.Projects.NetStock.Core.Models;
using Torlenex.Projects.NetStock.Core.Services.WriterFactories;

namespace Torlenex.Projects.NetStock.Core.Services;

/// <summary>
/// Fixes FileType to the type parameter, so concrete factories only supply the name pattern and the
/// reader.
/// </summary>
public abstract class NetStockCsvReaderFactoryBase<TType> : NetStockCsvReaderFactoryBase where TType : INetStockEntity
{
    public override Type FileType => typeof(TType);
}

public abstract class NetStockCsvReaderFactoryBase : ServiceBase, INetStockCsvReaderFactory
{

    public abstract Type FileType { get; }

    public abstract string FileNamePattern { get; }

    public abstract IReader CreateReader(TextReader Reader, Encoding? encoding = null, Action<BaseEntityConfiguration>? configuration = null);
}
