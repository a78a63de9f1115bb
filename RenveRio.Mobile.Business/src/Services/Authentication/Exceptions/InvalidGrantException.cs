/*
 * Exception for an invalid grant, with the usual constructors: empty, message, message with inner
 * exception, and one for serialization.
 */
using System.Runtime.Serialization;

namespace RenveRio.Mobile.Business.Services.Authentication.Exceptions;

public class InvalidGrantException : Exception
{
	public InvalidGrantException()
	{
	}

	public InvalidGrantException(string message)
		: base(message)
	{
	}

	public InvalidGrantException(string message, Exception innerException)
		: base(message, innerException)
	{
	}

	/// <summary>
	/// Rebuilds the exception from serialized data by handing it to the base Exception.
	/// </summary>
	protected InvalidGrantException(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
