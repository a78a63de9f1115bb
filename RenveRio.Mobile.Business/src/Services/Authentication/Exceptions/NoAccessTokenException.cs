/*
 * Exception for a missing access token, with the usual constructors: empty, message, message with
 * inner exception, and one for serialization.
 */
using System.Runtime.Serialization;

namespace RenveRio.Mobile.Business.Services.Authentication.Exceptions;

public class NoAccessTokenException : Exception
{
	public NoAccessTokenException()
	{
	}

	public NoAccessTokenException(string message)
		: base(message)
	{
	}

	public NoAccessTokenException(string message, Exception innerException)
		: base(message, innerException)
	{
	}

	/// <summary>
	/// Rebuilds the exception from serialized data by handing it to the base Exception.
	/// </summary>
	protected NoAccessTokenException(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
