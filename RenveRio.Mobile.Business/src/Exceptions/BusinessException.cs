/*
 * Exception hierarchy for business-layer failures. BusinessException is the shared base, and the
 * connection and REST-call failure types derive from it, so callers can catch one specific case or
 * all of them. Each type only passes on a message and an optional inner exception.
 */
namespace RenveRio.Mobile.Business.Exceptions;

public class BusinessException : Exception
{
    public BusinessException(string message) : base(message)
    {
    }

    public BusinessException(string message, Exception inner) : base(message, inner)
    {
    }
}

public class NoConnectionException : BusinessException
{
    public NoConnectionException(string message) : base(message)
    {
    }

    public NoConnectionException(string message, Exception inner) : base(message, inner)
    {
    }
}

public class RestCallFailedException : BusinessException
{
    public RestCallFailedException(string message) : base(message)
    {
    }

    public RestCallFailedException(string message, Exception inner) : base(message, inner)
    {
    }
}
