namespace Torlenex.Core
{
	public enum FrameworkVersion
	{
		// See https://msdn.microsoft.com/en-us/library/hh925568(v=vs.110).aspx#net_b
		// Note that the release value represents this framework version and all smaller values
		V472 = 461808,
		V471 = 461308,
		V470 = 460798,
		V462 = 394802,
		V461 = 394254,
		V460Rc = 393273,
		V460 = 393295,
		V452 = 379893,
		V451 = 378675,
		V450 = 378389
	}
}
