/*
 * Provides an error reporting service whose processing step discards the exception, tags and
 * custom data, and returns an already completed task.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

using Torlenex.Utils.Service.ErrorReporting;

namespace Torlenex.Utils.Service.Implementation
{
	internal class NullErrorReportingService : BaseErrorReportingService
	{
		protected override Task ProcessErrorInternal(Exception exception, IEnumerable<string> tags, IDictionary userCustomData) => Task.FromResult<object>(null);
	}
}
