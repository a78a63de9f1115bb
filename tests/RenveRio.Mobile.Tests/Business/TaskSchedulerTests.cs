/*
 * Tests TaskSchedulerService and TickerService. The scheduler gets a settings stub whose
 * ActionsToSchedule property lives in the stub's property store, plus two executors: LinkExecutor
 * counts runs and can fail or wait on a gate, while PushExecutor always succeeds. The ticker runs
 * on a HistoricalScheduler, so time moves only when the test advances it.
 */
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.TaskScheduler;
using RenveRio.Mobile.Business.Services.TaskScheduler.TaskExecutor.Abstraction;
using RenveRio.Mobile.ViewModel.Services;

namespace RenveRio.Mobile.Tests.Business;

public class TaskSchedulerTests
{
    [Fact]
    public async Task APendingActionStaysScheduledUntilItsExecutorSucceeds()
    {
        var settings = Stub<ISettingsService>.Create().Object;
        var link = new LinkExecutor { Succeeds = false };
        var scheduler = new TaskSchedulerService(settings, link, new PushExecutor());

        // With perform false the action is only recorded as pending, and the executor does not
        // run.
        await scheduler.ScheduleAction(TaskScheduleActions.LinkMailpieceClientContent, perform: false);
        Assert.Equal(0, link.Runs);

        await scheduler.PerformScheduled(TaskScheduleActions.LinkMailpieceClientContent);
        // A failed run leaves the flag set, so the next PerformScheduled tries again; after the
        // success the flag is cleared and the third call runs nothing, giving two runs.
        Assert.True(settings.ActionsToSchedule.HasFlag(TaskScheduleActions.LinkMailpieceClientContent));

        link.Succeeds = true;
        await scheduler.PerformScheduled(TaskScheduleActions.LinkMailpieceClientContent);
        await scheduler.PerformScheduled(TaskScheduleActions.LinkMailpieceClientContent);

        Assert.Equal(2, link.Runs);
        Assert.Equal(TaskScheduleActions.None, settings.ActionsToSchedule);
    }

    [Fact]
    public async Task AnActionIsNotStartedAgainWhileItRuns()
    {
        var settings = Stub<ISettingsService>.Create().Object;
        var link = new LinkExecutor { Gate = new TaskCompletionSource() };
        var scheduler = new TaskSchedulerService(settings, link, new PushExecutor());

        // Both calls start before the gate opens, so the second finds the first still running and
        // must not start the executor again.
        var first = scheduler.ScheduleAction(TaskScheduleActions.LinkMailpieceClientContent);
        var second = scheduler.ScheduleAction(TaskScheduleActions.LinkMailpieceClientContent);
        link.Gate.SetResult();
        await Task.WhenAll(first, second);

        Assert.Equal(1, link.Runs);
        Assert.Equal(TaskScheduleActions.None, settings.ActionsToSchedule);
    }

    [Fact]
    public void TheTickerCallsItsSubscribersAgainAfterAStopAndAStart()
    {
        var clock = new HistoricalScheduler();
        using var ticker = new TickerService(clock);
        var ticks = new List<long>();
        ticker.Add(1, ticks.Add, new CompositeDisposable());

        ticker.Start();
        clock.AdvanceBy(TimeSpan.FromMinutes(4));
        ticker.Stop();
        ticker.Start();
        clock.AdvanceBy(TimeSpan.FromMinutes(2));

        // Four minutes yield ticks 1 to 3 and the two minutes after the restart yield 1, so the
        // counter starts again at 1 after Stop and Start.
        Assert.Equal([1L, 2L, 3L, 1L], ticks);
    }

    private sealed class LinkExecutor : ILinkMysTaskExecutor
    {
        public bool Succeeds { get; set; } = true;

        public TaskCompletionSource? Gate { get; init; }

        public int Runs { get; private set; }

        public bool IsExecutable(TaskScheduleActions actions) => actions == TaskScheduleActions.LinkMailpieceClientContent;

        public async Task<bool> Execute()
        {
            // Runs is counted before the gate is awaited, so a second start would show up even
            // while the first is still blocked.
            Runs++;
            if (Gate is not null)
            {
                await Gate.Task;
            }

            return Succeeds;
        }
    }

    private sealed class PushExecutor : ISetPushDefaultChannelTaskExecutor
    {
        public bool IsExecutable(TaskScheduleActions actions) => actions == TaskScheduleActions.PushSetDefaultChannel;

        public Task<bool> Execute() => Task.FromResult(true);
    }
}
