using BelneVo.Core.Configuration;
using BelneVo.Core.Interfaces;

namespace BelneVo.Core.Runtime
{
    /// <summary>
    /// Holds the one runtime of the program.
    /// </summary>
    public static class RuntimeFactory
    {
        private static IRuntime _runtime;

        /// <summary>
        /// Creates the runtime with the configuration the first time; later calls return it.
        /// </summary>
        public static IRuntime GetRuntime(RuntimeConfiguration config)
        {
            lock (typeof(RuntimeFactory))
                return _runtime ?? (_runtime = new RuntimeHost(config ?? new RuntimeConfiguration()));
        }

        /// <summary>
        /// The runtime created, or null before.
        /// </summary>
        public static IRuntime GetRuntime()
        {
            return _runtime;
        }
    }
}
