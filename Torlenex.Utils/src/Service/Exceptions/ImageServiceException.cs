/*
 * Exception for image service failures that records the image source involved, in ImageSource,
 * alongside the message.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.Utils.Service.Exceptions;

public class ImageServiceException : Exception
{
	/// <summary>
	/// ImageSource stays null with this constructor and with the serialization constructor, since
	/// only the constructors that take a source assign it.
	/// </summary>
	public ImageServiceException() { }

	public ImageServiceException(string message, string source) : base(message)
	{
		this.ImageSource = source;
	}
	
	public ImageServiceException(string message, string source, Exception innerException) : base(message, innerException)
	{
		this.ImageSource = source;
	}

	protected ImageServiceException(SerializationInfo info, StreamingContext context) : base(info, context) { }

	public string? ImageSource { get; private set; }
}
