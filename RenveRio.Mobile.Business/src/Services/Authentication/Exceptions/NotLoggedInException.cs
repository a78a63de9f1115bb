/*
 * Exception for a user who is not logged in, with the usual constructors: empty, message, message
 * with inner exception, and one for serialization.
 */
using System.Runtime.Serialization;

namespace RenveRio.Mobile.Business.Services.Authentication.Exceptions;

public class NotLoggedInException : Exception
{
	public NotLoggedInException()
	{
	}

	public NotLoggedInException(string message)
		: base(message)
	{
	}

	public NotLoggedInException(string message, Exception innerException)
		: base(message, innerException)
	{
	}

	/// <summary>
	/// Rebuilds the exception from serialized data by handing it to the base Exception.
	/// </summary>
	protected NotLoggedInException(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
