namespace fenmeDor
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public static class TaskUtils
    {
        public static T ThreadSafeUpdate<T>(ref T field, Func<T, T> updateFunction) where T : class
        {
            // Retries until no other thread has replaced the field between the read and the swap;
            // updateFunction may run more than once and should have no side effects.
            for (var spinWait = new SpinWait(); ; spinWait.SpinOnce())
            {
                T currentState = field;
                var newState = updateFunction(currentState);

                T previousState = Interlocked.CompareExchange(ref field, newState, currentState);

                if (ReferenceEquals(currentState, previousState))
                {
                    // Reads the field again, so another thread's later write may be returned in
                    // place of newState.
                    return field;
                }
            }
        }

        public static void IgnoreExceptions(this Task task)
        {
            task.ContinueWith(
                t =>
                    {
                        // Reading Exception marks it as observed, so it is not raised as an
                        // unobserved task exception.
                        var ignored = t.Exception;
                    },
                TaskContinuationOptions.OnlyOnFaulted);
        }

        public static Task DoNotAwait(this Task task)
        {
            return task;
        }

        public static void Forget(this Task task)
        {
            IgnoreExceptions(task);
        }
    }
}
