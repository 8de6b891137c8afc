using System;
using System.Threading.Tasks;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// Completes asynchronous operations begun as tasks.
    /// </summary>
    public static class AsyncHelper
    {
        /// <summary>
        /// Waits for the operation to finish and rethrows the exception it ended with.
        /// </summary>
        public static void EndMethod(IAsyncResult asyncResult)
        {
            var task = asyncResult as Task;
            if (task == null)
                throw new ArgumentException("Unknown asynchronous result", "asyncResult");

            task.GetAwaiter().GetResult();
        }
    }
}
