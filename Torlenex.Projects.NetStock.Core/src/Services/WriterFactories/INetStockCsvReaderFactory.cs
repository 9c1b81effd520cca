using System;
using System.Text;
using CsvHelper;
using Catel.Services;
using Torlenex.Projects.NetStock.Core.Models;
using System.IO;

namespace Torlenex.Projects.NetStock.Core.Services.WriterFactories
{
	/// <summary>
	/// Csv reader factory.
	/// </summary>
	public interface INetStockCsvReaderFactory : IService
	{
		/// <summary>Gets the type of the file.</summary>
		Type FileType { get; }
		/// <summary>Gets the file name pattern.</summary>
		string FileNamePattern { get; }
		/// <summary>Creates the reader.</summary>
		/// <param name="reader">The reader.</param>
		/// <param name="encoding">The encoding.</param>
		/// <param name="configuration">The configuration.</param>
		/// <returns></returns>
		IReader CreateReader(TextReader reader, Encoding encoding = null, Action<BaseEntityConfiguration> configuration = null);
	}
}
