/*
 * Abstract Catel service bases for factories that wrap a TextWriter in a CsvHelper writer for one
 * entity type and one fixed file name. They take an optional encoding and a configuration
 * callback. The generic form derives FileType from its type parameter.
 */
using Catel.Services;

using CsvHelper;
using CsvHelper.Configuration;

using System;
using System.IO;
using System.Text;

using Torlenex.Projects.NetStock.Core.Models;
using Torlenex.Projects.NetStock.Core.Services.WriterFactories;

namespace Torlenex.Projects.NetStock.Core.Services;

public abstract class NetStockCsvWriterFactoryBase<TType> : NetStockCsvWriterFactoryBase where TType : INetStockEntity
{
    public override Type FileType => typeof(TType);
}

public abstract class NetStockCsvWriterFactoryBase : ServiceBase, INetStockCsvWriterFactory
{

    public abstract Type FileType { get; }
    public abstract string FileName { get; }
    public abstract IWriter CreateWriter(TextWriter writer, Encoding? encoding = null, Action<BaseEntityConfiguration>? configuration = null);

    /// <summary>
    /// Defaults to false. The group, location and control.csv factories override it to true.
    /// </summary>
    public virtual bool IsRequired => false;
}
