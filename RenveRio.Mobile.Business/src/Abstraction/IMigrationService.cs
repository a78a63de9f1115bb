/*
 * Declares a single asynchronous Migrate operation with no arguments and no result.
 */
namespace RenveRio.Mobile.Business.Abstraction;

public interface IMigrationService
{
    Task Migrate();
}
