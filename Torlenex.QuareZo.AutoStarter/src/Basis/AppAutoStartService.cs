/*
 * Keeps an in-memory list of autostart targets and the start-up settings enabled on each. Enable
 * and disable add or remove a setting on a target, and the query reports whether a setting is
 * present. ExecuteAutoStart calls each active target's function once per stored setting. All
 * methods share the one list, and every method but ExecuteAutoStart does its work inside Task.Run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;

namespace Torlenex.QuareZo.AutoStarter.Basis
{
	internal class AppAutoStartService : BaseAppAutostartService
	{
		private readonly IList<AutoStartTarget> _targets = new List<AutoStartTarget>();

		public override Task RegisterAutoStartTarget(Guid identifier, string name, string description, Action<IStartUpInformation> startAction, CancellationToken cancellationToken)
		{
			// The check runs before any task starts, so a null action throws to the caller instead
			// of faulting the returned task.
			if (startAction == null)
			{
				throw new ArgumentNullException(nameof(startAction));
			}

			// Turns a synchronous action into the async form by running it on the thread pool with
			// the given token.
			return RegisterAutoStartTargetAsync(identifier, name, description, (information, token) => Task.Run(() => startAction(information), token), cancellationToken);
		}

		public override Task RegisterAutoStartTargetAsync(Guid identifier, string name, string description, Func<IStartUpInformation, CancellationToken, Task> startFunction, CancellationToken cancellationToken)
		{
			if (startFunction == null)
			{
				throw new ArgumentNullException(nameof(startFunction));
			}

			return Task.Run(() =>
			{
				var target = new AutoStartTarget(identifier, startFunction)
				{
					Name = name,
					Description = description
				};

				// Identifiers are not checked for duplicates; when two entries share one, enable,
				// disable and the query act on the first registered.
				_targets.Add(target);
			}, cancellationToken);
		}

		public override Task EnableAutostartState(Guid identifier, CancellationToken cancellationToken, IStartUpInformation information = null)
		{
			return Task.Run(() =>
			{
				if (_targets.All(x => x.Identifier != identifier))
				{
					throw new AutoStartTargetUnkownException();
				}

				var target = _targets.First(x => x.Identifier == identifier);

				target.Active = true;
				// Null is kept as a setting of its own, and the set holds one copy of equal
				// objects, so enabling the same setting twice adds nothing.
				target.StartUpInfos.Add(information);
			}, cancellationToken);
		}

		public override Task<bool> GetIsAutostartActive(Guid identifier, CancellationToken cancellationToken, IStartUpInformation information = null)
		{
			return Task.Run(() =>
			{
				var target = _targets.FirstOrDefault(x => x.Identifier == identifier);

				if (target == null || target.Active == false)
				{
					return false;
				}

				// A null query matches a stored null: a target enabled with no information and
				// then asked about with none gives true.
				return target.StartUpInfos.Any(x => x?.Identifier == information?.Identifier);
			}, cancellationToken);
		}

		public override Task DisableAutostartState(Guid identifier, CancellationToken cancellationToken, IStartUpInformation information = null)
		{
			return Task.Run(() =>
			{
				if (_targets.All(x => x.Identifier != identifier))
				{
					throw new AutoStartTargetUnkownException();
				}

				var target = _targets.First(x => x.Identifier == identifier);
				var startInformation = target.StartUpInfos.FirstOrDefault(x => x?.Identifier == information?.Identifier);

				// A setting enabled with no information is stored as null, so it is found when asked for with none.
				if (startInformation != null || (information == null && target.StartUpInfos.Contains(null)))
				{
					target.StartUpInfos.Remove(startInformation);
				}
			}, cancellationToken);
		}

		public override async Task ExecuteAutoStart(CancellationToken cancellationToken)
		{
			// Disable leaves Active set, so the Any check skips targets whose last setting was
			// removed. Each call is awaited in turn, so a failure stops the rest.
			foreach (var autoStartTarget in _targets.Where(x => x.Active && x.StartUpInfos.Any()))
			{
				foreach (var startUpInfo in autoStartTarget.StartUpInfos)
				{
					await autoStartTarget.Action(startUpInfo, cancellationToken);
				}
			}
		}

	}
}
