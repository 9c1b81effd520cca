/*
 * One row of a property change, with missing old or new values replaced by a fixed placeholder
 * text.
 */
using System;

using Torlenex.Core.Store.Protocol;

namespace Torlenex.Projects.JobLog.JobLogEntries.ViewModels
{
	internal class ProductChangesViewModel
	{
		/// <summary>
		/// Used when only the column name is known; the model column stays null.
		/// </summary>
		public ProductChangesViewModel(string columnName, string oldValue, string newValue)
		{
			if (columnName == null)
			{
                throw new ArgumentNullException(nameof(columnName));
			}

			ChangedColumn = columnName;
			OldValue = oldValue ?? "<leer>";
			NewValue = newValue ?? "<leer>";
		}

		/// <summary>
		/// Fills both the database column name and the model column name, unlike the string
		/// constructor.
		/// </summary>
		public ProductChangesViewModel(ChangedPropertyExpression column)
		{
			if (column == null)
			{
				throw new ArgumentNullException(nameof(column));
			}

			ChangedColumn = column.GetDbEntityName();
			ChangedModelColumn = column.GetModelEntityName();
			OldValue = column.OldValue ?? "<leer>";
			NewValue = column.NewValue ?? "<leer>";
		}

		public string ChangedModelColumn { get; private set; }
		public string ChangedColumn { get; private set; }
		public string OldValue { get; private set; }
		public string NewValue { get; private set; }
	}
}
