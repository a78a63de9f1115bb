/*
 * Declares dashboard and top-message loading with an optional image width defaulting to zero, raw
 * download from a URL, and marking messages read.
 */
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.Cms.Dto;

namespace RenveRio.Mobile.Business.Abstraction;

public interface ICmsDashboardModel 
{
    ValueTask<Dashboard> GetDashboardAsync(double imageWidth = 0);
	
    Task<byte[]> GetDataFromUrlAsync(string url);
	
    ValueTask<Message> GetTopMessageAsync(double imageWidth = 0);
	
    void MarkMessageAsRead(Message message);
}
