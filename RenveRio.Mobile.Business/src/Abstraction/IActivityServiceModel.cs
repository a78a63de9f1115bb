/*
 * Declares paged loading of activity items, optionally filtered by status; every argument has a
 * default, so callers may pass none.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.Activity;

namespace RenveRio.Mobile.Business.Abstraction;

public interface IActivityServiceModel
{
    Task<IEnumerable<ActivityItem>> GetActivities(int pageSize = 0, int pageNumber = 0, ActivityStatus? activityStatus = null, CancellationToken? cancellationToken = null);
}
