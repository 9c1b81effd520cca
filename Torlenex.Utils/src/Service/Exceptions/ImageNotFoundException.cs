/*
 * Narrows the image service exception to a missing image; each constructor forwards to the base,
 * which stores the given source in ImageSource.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.Utils.Service.Exceptions;

public class ImageNotFoundException : ImageServiceException
{
	public ImageNotFoundException() { }

	public ImageNotFoundException(string message, string source) : base(message, source) { }
	
	public ImageNotFoundException(string message, string source, Exception innerException) : base(message, source, innerException) { }

	protected ImageNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
}
