/*
 * Catel service contract that reflects an entity type into nested or flattened metadata,
 * optionally for an identity and strict by default.
 */
using System;
using Catel.Services;

namespace Torlenex.Core.EntityAnalyzer
{
	public interface IEntityAnalyzer : IService
	{
		IFlattenEntityMetaData ReflectEntityMetaDataFlatten(Type entityType, Guid? forIdentity = null, bool strict = true);
		IEntityMetaData ReflectEntityMetaData(Type entityType, Guid? forIdentity = null, bool strict = true);
	}
}
