/*
 * Declares an empty marker interface for builder validation warnings and an empty abstract base
 * that implements it.
 */
namespace Torlenex.Core.Store.Model.SalesProcess
{
	public interface IBuilderValidationWarning
	{
	}

	public abstract class BaseBuilderValidationWarning : IBuilderValidationWarning
	{
	}
}
