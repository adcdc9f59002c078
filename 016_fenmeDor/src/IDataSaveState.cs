namespace fenmeDor
{
    /// <summary>
    /// Generic snapshot contract:
    /// - Name/Value: what should be persisted as id/value
    /// - CreateSnapshot(): returns a detached, immutable copy state
    /// </summary>
    public interface IDataSaveState<TState> where TState : class, IDataSaveState<TState>
    {
        /// <summary>
        /// The id under which the state is persisted.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// The value persisted alongside Name.
        /// </summary>
        string Value { get; }

        /// <summary>
        /// Returns a detached snapshot that must not reference the owner.
        /// </summary>
        TState CreateSnapshot();
    }
}
