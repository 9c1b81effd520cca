/*
 * Exposes a read-only XSemVersion for any type that carries a version.
 */
namespace Torlenex.Utils.Versioning
{
	public interface IXSemVersionable
	{
		XSemVersion Version { get; }
	}
}
