// Stand-in for the maker's ADLib library, which can't be had: it holds only the member that
// UnitedUI calls.
using System;

namespace ADLib
{
    public static class SystemLog
    {
        /// <summary>
        /// Writes the message to standard error as one time-stamped line.
        /// </summary>
        public static void ERROUT(string message)
        {
            Console.Error.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} {1}", DateTime.Now, message);
        }
    }
}
