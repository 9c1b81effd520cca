using System;
using System.Xml.Linq;

namespace Torlenex.Veloconnect;

/// <summary>
/// Represents the results from a single XML response from the API as an event.
/// </summary>
public sealed class VeloConnectResultEventArgs : EventArgs
{
	/// <summary>
	/// Carries the whole XML document, request or response, as marked by messageType.
	/// </summary>
	public VeloConnectResultEventArgs(XDocument message, VeloConnectMessageType messageType)
	{
		Message = message;
		MessageType = messageType;
	}

	public XDocument Message { get; }

	public VeloConnectMessageType MessageType { get; }
}
