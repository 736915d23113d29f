/*
 * Runs IISRuntime.InstallIISRun from IISManagerLib once, then waits for console input before
 * exiting.
 */
using System;

namespace IISClickInstall
{
    class Program
    {
        static void Main(string[] args)
        {

            try
            {
                IISManagerLib.IISRuntime IISRUN = new IISManagerLib.IISRuntime();
                IISRUN.InstallIISRun();
                Console.Read();
            }
            catch (Exception ex)
            {
                // The bare throw keeps the original stack trace, so an install failure still ends
                // the process unhandled.
                throw;
            }
        }

    }
}
