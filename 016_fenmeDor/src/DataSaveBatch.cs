using System;
using System.Collections.Generic;

namespace fenmeDor
{
    public sealed class DataSaveBatch<TItem, TState>
        where TState : class, IDataSaveState<TState>
    {
        /// <summary>
        /// Holds the buffer's former list itself, not a copy.
        /// </summary>
        public IReadOnlyList<TItem> Items { get; }
        public IReadOnlyList<TState> States { get; }

        internal DataSaveBatch(
            IReadOnlyList<TItem> items,
            IReadOnlyList<TState> states)
        {
            if (items == null)
                throw new ArgumentNullException(nameof(items));

            if (states == null)
                throw new ArgumentNullException(nameof(states));

            Items = items;
            States = states;
        }
    }
}
