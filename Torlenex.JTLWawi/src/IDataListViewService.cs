using System.Collections.Generic;
using System.ComponentModel;

namespace Torlenex.JTLWawi
{
	/// <summary>
	/// Provides a service to build data list views
	/// </summary>
	public interface IDataListViewService : IBaseService
	{
		/// <summary>
		/// Gets the compatibility data set names.
		/// </summary>
		/// <returns>List of dataset names</returns>
		IEnumerable<string> GetCompatibilityDataSetNames();

		/// <summary>
		/// Determines whether the specified data set name exist.
		/// </summary>
		/// <param name="dataSetName">Name of the data set.</param>
		/// <returns>True, when dataset can be created, otherwise false</returns>
		bool ExistDataSet(string dataSetName);

		/// <summary>
		/// Creates the view.
		/// </summary>
		/// <param name="dataSetName">Name of the data set.</param>
		ICollectionView CreateView(string dataSetName);
	}
}
