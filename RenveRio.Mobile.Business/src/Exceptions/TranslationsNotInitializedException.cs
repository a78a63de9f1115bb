/*
 * Parameterless exception with no message or data of its own; the type alone identifies the
 * failure.
 */
namespace RenveRio.Mobile.Business.Exceptions;

public class TranslationsNotInitializedException : Exception
{
    public TranslationsNotInitializedException()
    {
    }
}
