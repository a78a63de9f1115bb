/*
 * Bridges a Google Play Services Task to a .NET TaskCompletionSource. Cancellation, success and
 * failure of the Java task set the matching final state, so awaiting tcs.Task yields the Java
 * result.
 */
using Android.Gms.Tasks;
using Android.Runtime;
using Java.Interop;

namespace RenveRio.Mobile.Ui.Utilities;

internal class TaskCompleteListener(TaskCompletionSource<Java.Lang.Object> tcs)
    : Java.Lang.Object, IOnCompleteListener
{
    private readonly TaskCompletionSource<Java.Lang.Object> _taskCompletionSource = tcs;

    public void OnComplete(global::Android.Gms.Tasks.Task task)
    {
        if (task.IsCanceled)
        {
            _taskCompletionSource.SetCanceled();
            return;
        }

        if (task.IsSuccessful)
        {
            _taskCompletionSource.SetResult(task.Result);
            return;
        }

        // Reached only when the task was neither cancelled nor successful.
        _taskCompletionSource.SetException(task.Exception!);
    }
}
