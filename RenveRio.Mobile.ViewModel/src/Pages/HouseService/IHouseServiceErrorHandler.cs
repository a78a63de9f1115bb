/*
 * Declares a single HandleClientError method that takes no arguments and returns a Task.
 */
using System.Threading.Tasks;

namespace RenveRio.Mobile.ViewModel.Pages.HouseService
{
    public interface IHouseServiceErrorHandler
    {
        Task HandleClientError();
    }
}
