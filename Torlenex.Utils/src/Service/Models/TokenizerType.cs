/*
 * Two token kinds: Literal is zero and Token is one.
 */
namespace Torlenex.Utils.Service.Models
{
	public enum TokenizerType
	{
		Literal,
		Token
	}
}
