/*
 * Holds one autostart target: an identifier and start function fixed at construction, a name and
 * description, an active flag and the start-up settings it was enabled with.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Services.Model;

namespace Torlenex.QuareZo.AutoStarter.Basis
{
	internal class AutoStartTarget
	{
		public AutoStartTarget(Guid identifier, Func<IStartUpInformation, CancellationToken, Task> startAction)
		{
			Identifier = identifier;
			Action = startAction;
		}

		public Guid Identifier { get; }
		public Func<IStartUpInformation, CancellationToken, Task> Action { get; }

		public string Name { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// As a set, it ignores a setting that is equal to one already stored, and it can hold a
		/// single null.
		/// </summary>
		public ICollection<IStartUpInformation> StartUpInfos { get; } = new HashSet<IStartUpInformation>();

		public bool Active { get; set; }
	}
}
