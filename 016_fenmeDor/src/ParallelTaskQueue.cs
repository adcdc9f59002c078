using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace fenmeDor
{
    /// <summary>
    /// Kolejka zadań wykonywanych równolegle.
    /// Nowe zadania wchodzą do kolejki i są uruchamiane, gdy zwolni się miejsce.
    /// </summary>
    public sealed class ParallelTaskQueue
    {
        private readonly object _sync = new object();
        private readonly Queue<WorkItem> _queue = new Queue<WorkItem>();

        private readonly int _maxParallelTasks;
        private int _runningTasks;

        /// <summary>
        /// Twice the processor count, kept between 4 and 16; 8 cores give 16 and 1 core gives 4.
        /// </summary>
        private static readonly int DefaultMaxParallelTasks = Math.Max(4, Math.Min(Environment.ProcessorCount * 2, 16));

        public ParallelTaskQueue()
            : this(DefaultMaxParallelTasks)
        {
        }

        public ParallelTaskQueue(int maxParallelTasks)
        {
            if (maxParallelTasks <= 0)
                throw new ArgumentOutOfRangeException(nameof(maxParallelTasks));

            _maxParallelTasks = maxParallelTasks;
        }

        public int MaxParallelTasks
        {
            get { return _maxParallelTasks; }
        }

        public int RunningTasks
        {
            get
            {
                lock (_sync)
                {
                    return _runningTasks;
                }
            }
        }

        public int QueuedTasks
        {
            get
            {
                lock (_sync)
                {
                    return _queue.Count;
                }
            }
        }

        /// <summary>
        /// Dodaje zadanie do kolejki.
        /// Metoda zwraca Task, który zakończy się po wykonaniu zadania.
        /// Wyjątek zadania zostanie ponowiony przez zwrócony Task.
        /// </summary>
        public Task Enqueue(Func<Task> taskFactory)
        {
            if (taskFactory == null)
                throw new ArgumentNullException(nameof(taskFactory));

            var item = new WorkItem(taskFactory);
            WorkItem next = null;

            lock (_sync)
            {
                // A job starts right away on the calling thread up to the cap; otherwise it waits
                // in FIFO order.
                if (_runningTasks < _maxParallelTasks)
                {
                    _runningTasks++;
                    next = item;
                }
                else
                {
                    _queue.Enqueue(item);
                }
            }

            if (next != null)
            {
                Start(next);
            }

            return item.Completion.Task;
        }

        private void Start(WorkItem item)
        {
            ExecuteAsync(item).Forget();
        }

        private async Task ExecuteAsync(WorkItem item)
        {
            Exception error = null;
            var canceled = false;

            try
            {
                // The factory runs inside the try, so an exception it throws, even before
                // returning, reaches the returned task and does not stop the queue.
                var task = item.TaskFactory();

                if (task == null)
                    throw new InvalidOperationException("TaskFactory zwróciło null.");

                await task.ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                canceled = true;
            }
            catch (Exception ex)
            {
                error = ex;
            }

            // The slot is passed on before completion is signalled, so a continuation on the
            // returned task sees the next job already holding the slot.
            TaskCompleted();

            if (canceled)
            {
                item.Completion.TrySetCanceled();
            }
            else if (error != null)
            {
                item.Completion.TrySetException(error);
            }
            else
            {
                item.Completion.TrySetResult(null);
            }
        }

        private void TaskCompleted()
        {
            WorkItem next = null;

            lock (_sync)
            {
                // The slot goes straight to the next queued job, so the running count stays the
                // same instead of dropping and rising again.
                if (_queue.Count > 0)
                {
                    next = _queue.Dequeue();
                }
                else
                {
                    _runningTasks--;
                }
            }

            if (next != null)
            {
                Task.Run(() => Start(next));
            }
        }

        private sealed class WorkItem
        {
            public WorkItem(Func<Task> taskFactory)
            {
                TaskFactory = taskFactory;
                // Created without RunContinuationsAsynchronously, so continuations of the returned
                // task may run inline on the thread that completes the job.
                Completion = new TaskCompletionSource<object>();
            }

            public Func<Task> TaskFactory { get; private set; }
            public TaskCompletionSource<object> Completion { get; private set; }
        }
    }
}
