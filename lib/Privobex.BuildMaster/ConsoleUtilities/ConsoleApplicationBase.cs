using System;

namespace Privobex.BuildMaster.ConsoleUtilities
{
    /// <summary>
    /// Base of the console programs: RunConsoleApplication creates the program and turns the
    /// outcome of its run into the process exit code.
    /// </summary>
    public abstract class ConsoleApplicationBase
    {
        /// <summary>
        /// Returns 0 when the run succeeds; on any failure writes its message to standard error and
        /// returns 1.
        /// </summary>
        public static int RunConsoleApplication<T>(string[] args)
            where T : ConsoleApplicationBase, new()
        {
            try
            {
                new T().Execute(args);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        protected abstract void Execute(string[] args);
    }
}
