/*
 * Holds one process-wide map of service containers per environment plus one SessionManager,
 * written only under a lock and read without it. Initialize publishes them once, Reconfigure
 * replaces them at any time, and Shutdown clears them; both replacing paths dispose the old
 * objects after leaving the lock. GetClient and GetSessionManager throw until Initialize or
 * Reconfigure has run. The static constructor enables TLS 1.2 before any member is used.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using KsefClientLib.Workflow.Authentication;
using KsefClientLib.Workflow.Configuration;

namespace KsefClientLib.Workflow.Hosting
{
    public static class KsefClientFactory
    {
        #region Static fields

        /// <summary>
        /// Serializes the writers Initialize, Shutdown and Reconfigure; the getters never take it.
        /// </summary>
        private static readonly object _gate = new object();

        /// <summary>
        /// Volatile so that getters running outside the lock read the current flag; writers set it
        /// after assigning _map and _sessionManager.
        /// </summary>
        private static volatile bool _initialized;

        /// <summary>
        /// Replaced as a whole object by Initialize, Reconfigure and Shutdown rather than edited
        /// entry by entry.
        /// </summary>
        private static ConcurrentDictionary<KsefEnvironmentType, KsefServiceContainer> _map;

        private static SessionManager _sessionManager;

        #endregion

        #region Static constructors

        static KsefClientFactory()
        {
            // The |= adds TLS 1.2 to the protocols already enabled instead of replacing them.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Gets the service container for the specified environment.
        /// </summary>
        /// <param name="environment">The environment.</param>
        /// <returns>A <see cref="KsefServiceContainer"/> for the provided environment.</returns>
        public static KsefServiceContainer GetClient(KsefEnvironmentType environment)
        {
            // Copying to a local keeps the null check and the lookup on the same map, even if
            // Reconfigure or Shutdown swaps _map in between.
            var map = _map;

            if (!_initialized || map == null)
            {
                throw new InvalidOperationException(
                    "KsefClientFactory not initialized."
                );
            }

            // Only environments present in the options given to Initialize or Reconfigure are
            // found; any other throws KeyNotFoundException.
            if (!map.TryGetValue(environment, out var container))
            {
                throw new KeyNotFoundException(
                    string.Format("Environment not configured: {0}", environment)
                );
            }

            return container;
        }

        /// <summary>
        /// Gets the session manager instance, which is created with the factory.
        /// </summary>
        /// <returns>SessionManager instance.</returns>
        public static SessionManager GetSessionManager()
        {
            // Same snapshot pattern as GetClient, for the same reason.
            var sm = _sessionManager;

            if (!_initialized || sm == null)
            {
                throw new InvalidOperationException(
                    "KsefClientFactory not initialized."
                );
            }

            return sm;
        }

        /// <summary>
        /// Initializes the factory once per process; later calls are ignored.
        /// </summary>
        public static void Initialize(IEnumerable<KsefClientOptions> optionsPerEnv)
        {
            if (optionsPerEnv == null)
            {
                throw new ArgumentNullException("optionsPerEnv");
            }

            // This fast path skips the lock once initialized; the check inside the lock repeats it
            // because another thread may finish initializing between this check and taking the
            // lock.
            if (_initialized)
            {
                return;
            }

            lock (_gate)
            {
                if (_initialized)
                {
                    return;
                }

                // If BuildMap throws, nothing is assigned and the factory stays uninitialized.
                var map = BuildMap(optionsPerEnv);
                var sm = new SessionManager();

                _map = map;
                _sessionManager = sm;
                _initialized = true;
            }
        }

        /// <summary>
        /// Shuts down the factory and releases underlying resources.
        /// </summary>
        public static void Shutdown()
        {
            // The objects are captured under the lock and disposed after it is released, so
            // Dispose calls never run while holding _gate.
            ConcurrentDictionary<KsefEnvironmentType, KsefServiceContainer> toDispose = null;
            SessionManager sessionToDispose = null;

            lock (_gate)
            {
                if (!_initialized)
                {
                    return;
                }

                toDispose = _map;
                sessionToDispose = _sessionManager;
                // After this, the getters throw and a later Initialize can run again.
                _initialized = false;
                _map = null;
                _sessionManager = null;
            }

            if (toDispose != null)
            {
                foreach (var kvp in toDispose)
                {
                    var container = kvp.Value;
                    container?.Dispose();
                }
            }

            if (sessionToDispose != null)
            {
                // Disposed only when SessionManager implements IDisposable.
                var disposable = sessionToDispose as IDisposable;
                disposable?.Dispose();
            }
        }

        /// <summary>
        /// Atomically replaces all environments and the session manager (single assignment),
        /// then disposes the previous ones.
        /// </summary>
        public static void Reconfigure(IEnumerable<KsefClientOptions> optionsPerEnv)
        {
            if (optionsPerEnv == null)
            {
                throw new ArgumentNullException("optionsPerEnv");
            }

            ConcurrentDictionary<KsefEnvironmentType, KsefServiceContainer> oldMap = null;
            SessionManager oldSessionManager = null;

            // Built outside the lock; if BuildMap throws, the current map and session manager stay
            // in place.
            var newMap = BuildMap(optionsPerEnv);
            var newSession = new SessionManager();

            lock (_gate)
            {
                if (_map != null)
                {
                    oldMap = _map;
                }

                if (_sessionManager != null)
                {
                    oldSessionManager = _sessionManager;
                }

                _map = newMap;
                _sessionManager = newSession;
                // Setting the flag here means Reconfigure also works as a first initialization
                // without Initialize.
                _initialized = true;
            }

            // Containers that callers obtained earlier from GetClient are among those disposed
            // here.
            if (oldMap != null)
            {
                foreach (var kvp in oldMap)
                {
                    kvp.Value?.Dispose();
                }
            }

            if (oldSessionManager != null)
            {
                var disposable = oldSessionManager as IDisposable;
                disposable?.Dispose();
            }
        }

        /// <summary>
        /// Builds the per-environment container map from the provided options.
        /// </summary>
        /// <param name="optionsPerEnv">Collection of options (one per environment).</param>
        /// <returns>Dictionary from environment to <see cref="KsefServiceContainer"/>.</returns>
        /// <exception cref="ArgumentNullException">If collection is null.</exception>
        /// <exception cref="ArgumentException">If duplicates or invalid Uri exist.</exception>
        private static ConcurrentDictionary<KsefEnvironmentType, KsefServiceContainer> BuildMap(
            IEnumerable<KsefClientOptions> optionsPerEnv)
        {
            if (optionsPerEnv == null)
            {
                throw new ArgumentNullException(nameof(optionsPerEnv));
            }

            // The first pass checks every option before any container is created, so a bad entry
            // throws before construction starts.
            var seen = new HashSet<KsefEnvironmentType>();

            foreach (var o in optionsPerEnv)
            {
                if (o == null)
                {
                    throw new ArgumentNullException("options");
                }

                // HashSet.Add returns false on a repeat, so two options with the same Environment
                // throw ArgumentException.
                if (!seen.Add(o.Environment))
                {
                    throw new ArgumentException(
                        $"Duplicate environment in configuration: {o.Environment}",
                        nameof(optionsPerEnv)
                    );
                }

                // BaseApiUri is derived from Environment via KsefEnvironments, not set directly on
                // the options.
                var uri = o.BaseApiUri ?? throw new ArgumentNullException("options.BaseApiUri");
                // Relative URIs and other schemes are rejected; for example, an ftp URI fails this
                // check.
                if (!uri.IsAbsoluteUri || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    throw new ArgumentException(
                        $"BaseUri [{uri}] must be absolute http/https.",
                        nameof(optionsPerEnv)
                    );
                }
            }

            var map = new ConcurrentDictionary<KsefEnvironmentType, KsefServiceContainer>();
            // optionsPerEnv is enumerated a second time here, so the sequence must yield the same
            // items on each pass.
            foreach (var o in optionsPerEnv)
            {
                map[o.Environment] = new KsefServiceContainer(o);
            }

            return map;
        }

        #endregion
    }
}
