/*
 * Tests two concurrency helpers. The first is a task queue that limits how many enqueued jobs run
 * at once. The second is a batching buffer that hands buffered items and state snapshots to a save
 * delegate. The queue test enqueues seven jobs on a queue built with 2 and tracks live and peak
 * concurrency with Interlocked counters. The buffer tests drive AddAsync and FlushAsync and check
 * the saved batches and the single logged error. They also check the lasting failed state after a
 * save throws, including when the delegate itself throws OperationCanceledException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace fenmeDor.Tests
{
    public class QueueTests
    {
        [Fact]
        public async Task ParallelTaskQueueCapsRunningJobsAndPassesFailuresToTheirTask()
        {
            // The test expects peak to reach exactly 2 and never more, so the constructor argument
            // is the number of jobs allowed to run at once.
            var queue = new ParallelTaskQueue(2);
            int running = 0, peak = 0, done = 0;
            Func<Task> job = async () =>
            {
                var now = Interlocked.Increment(ref running);
                // A read-compare-write of peak cannot be done with one Interlocked call, so the
                // max update is serialised with a lock on the queue object.
                lock (queue) peak = Math.Max(peak, now);
                // The 200 ms delay keeps the first two jobs busy while the rest are enqueued, so
                // the RunningTasks check below sees both slots taken.
                await Task.Delay(200);
                Interlocked.Decrement(ref running);
                Interlocked.Increment(ref done);
            };

            // Five slow jobs exceed the cap of two, so three of them must wait before they start.
            var tasks = Enumerable.Range(0, 5).Select(_ => queue.Enqueue(job)).ToList();
            // The delegate throws synchronously, yet the test expects Enqueue to return normally
            // and the exception to surface on the returned task; the job enqueued after it must
            // still run.
            var failing = queue.Enqueue(() => throw new InvalidOperationException("job failed"));
            var after = queue.Enqueue(job);

            // Checked synchronously right after enqueuing: the first two jobs have started and are
            // awaiting their delay, so exactly two count as running.
            Assert.Equal(2, queue.RunningTasks);
            await Task.WhenAll(tasks);
            Assert.Equal("job failed", (await Assert.ThrowsAsync<InvalidOperationException>(() => failing)).Message);
            await after;
            // Six is the five jobs plus the one enqueued after the failure; the failing job never
            // reaches the done counter.
            Assert.Equal(6, done);
            Assert.Equal(2, peak);
            // Zero after everything completes shows that every slot is released again, the failed
            // job's slot included.
            Assert.Equal(0, queue.RunningTasks);
        }

        /// <summary>
        /// CreateSnapshot copies both properties into a new object, so later changes to the
        /// caller's instance cannot alter a snapshot the buffer already holds.
        /// </summary>
        public class State : IDataSaveState<State>
        {
            public string Name { get; set; }
            public string Value { get; set; }
            public State CreateSnapshot() => new State { Name = Name, Value = Value };
        }

        [Fact]
        public async Task DataSaveBufferSavesBatchesInOrderAndStopsAfterTheFirstFailure()
        {
            var saved = new List<string>();
            var log = new List<string>();
            // Batch size 3 with an ascending item comparer. A batch containing -1 throws to
            // simulate a failed save. A successful batch is recorded as its items joined by
            // commas, then a bar, then Name=Value for each state.
            var buffer = new DataSaveBuffer<int, State>(3, async (batch, ct) =>
            {
                await Task.Delay(10);
                if (batch.Items.Contains(-1))
                    throw new InvalidOperationException("save failed");
                lock (saved) saved.Add(string.Join(",", batch.Items) + "|" + string.Join(",", batch.States.Select(s => s.Name + "=" + s.Value)));
            }, (text, type) => log.Add(type + ": " + text), itemComparer: Comparer<int>.Default);

            var state = new State { Name = "last", Value = "1" };
            await buffer.AddAsync(new[] { 2, 1 }, state);
            // The same instance is changed between adds. The expected text "1,2,3|last=2" holds
            // one state entry for the two adds, with the value set before the second add.
            state.Value = "2";
            // Items 2 and 1 come out as 1,2,3 in the saved text, so the comparer orders the items
            // within a batch.
            await buffer.AddAsync(new[] { 3 }, state);           // reaches 3 items: saved as one batch
            // Item 4 alone stays below the batch size, so it waits until FlushAsync saves it with
            // its own state.
            await buffer.AddAsync(new[] { 4 }, new State { Name = "other", Value = "x" });
            await buffer.FlushAsync();
            Assert.Equal(new[] { "1,2,3|last=2", "4|other=x" }, saved);

            // The batch holds -1, so the save throws and AddAsync rethrows that same exception;
            // items 5 and 6 are never recorded.
            var error = await Assert.ThrowsAsync<InvalidOperationException>(() => buffer.AddAsync(new[] { -1, 5, 6 }, state));
            Assert.Equal("save failed", error.Message);
            // After one failed save, later calls fail at once with a wrapper exception whose
            // InnerException is the very object thrown before.
            var failed = await Assert.ThrowsAsync<InvalidOperationException>(() => buffer.AddAsync(new[] { 7 }, state));
            Assert.Equal("DataSaveBuffer is in failed state.", failed.Message);
            Assert.Same(error, failed.InnerException);
            await Assert.ThrowsAsync<InvalidOperationException>(() => buffer.FlushAsync());
            // Three calls failed, but the log has one entry, so the save error is logged once with
            // type Error.
            Assert.Equal(new[] { "Error: DataSaveBuffer save error: save failed" }, log);
            Assert.Equal(2, saved.Count);
        }

        [Fact]
        public async Task DataSaveBufferFailsOnATimeoutOfTheSaveItself()
        {
            // Batch size 1 makes the first add trigger a save. The delegate throws
            // OperationCanceledException on its own, with no cancellation requested by the caller,
            // and the buffer still enters its failed state.
            var buffer = new DataSaveBuffer<int, State>(1, (batch, ct) => throw new OperationCanceledException("save timed out"));
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => buffer.AddAsync(new[] { 1 }, new State { Name = "a" }));
            var failed = await Assert.ThrowsAsync<InvalidOperationException>(() => buffer.AddAsync(new[] { 2 }, new State { Name = "a" }));
            // The wrapper's InnerException is the cancellation exception thrown by the save.
            Assert.Equal("save timed out", failed.InnerException.Message);
        }
    }
}
