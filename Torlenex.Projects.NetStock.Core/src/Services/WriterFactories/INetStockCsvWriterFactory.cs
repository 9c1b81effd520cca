using System;
using System.Text;
using CsvHelper;
using Catel.Services;
using Torlenex.Projects.NetStock.Core.Models;
using System.IO;

namespace Torlenex.Projects.NetStock.Core.Services.WriterFactories
{
	/// <summary>
	/// Csv writer factory.
	/// </summary>
	public interface INetStockCsvWriterFactory : IService
	{
		/// <summary>
		/// Gets the type of the file.
		/// </summary>
		/// <value>
		/// The type of the file.
		/// </value>
		Type FileType { get; }

		/// <summary>
		/// Gets the name of the file.
		/// </summary>
		/// <value>
		/// The name of the file.
		/// </value>
		string FileName { get; }

		/// <summary>
		/// Gets a value indicating whether this instance is required.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is required; otherwise, <c>false</c>.
		/// </value>
		bool IsRequired { get; }

		/// <summary>
		/// Creates the writer.
		/// </summary>
		/// <param name="writer">The writer.</param>
		/// <param name="encoding">The encoding.</param>
		/// <param name="configuration">The configuration.</param>
		/// <returns></returns>
		IWriter CreateWriter(TextWriter writer, Encoding encoding = null, Action<BaseEntityConfiguration> configuration = null);
	}
}
