using System;
using System.Threading;
using Xunit.Runners;

namespace SerwerWydruku.Tests
{
    /// <summary>
    /// Runs this assembly's tests in its own process and AppDomain, so the program's App.config
    /// applies. (Under Mono, unloading the AppDomain that the VSTest adapter makes can hang on
    /// thread-pool threads, and the run then never ends.)
    /// </summary>
    public static class Uruchom
    {
        public static int Main()
        {
            int zaliczone = 0;
            int bledne = 0;
            var koniec = new ManualResetEvent(false);
            using (AssemblyRunner runner = AssemblyRunner.WithoutAppDomain(typeof(Uruchom).Assembly.Location))
            {
                runner.OnTestPassed = t =>
                {
                    Interlocked.Increment(ref zaliczone);
                    Console.WriteLine("  Passed " + t.TestDisplayName + " [" + t.ExecutionTime + " s]");
                };
                runner.OnTestFailed = t =>
                {
                    Interlocked.Increment(ref bledne);
                    Console.WriteLine("  Failed " + t.TestDisplayName + Environment.NewLine + t.ExceptionMessage + Environment.NewLine + t.ExceptionStackTrace);
                };
                runner.OnExecutionComplete = e => koniec.Set();
                runner.Start(parallel: false);
                koniec.WaitOne();
                while (runner.Status != AssemblyRunnerStatus.Idle)
                {
                    Thread.Sleep(100);
                }
            }
            Console.WriteLine("{0} passed, {1} failed", zaliczone, bledne);
            Environment.Exit(bledne == 0 && zaliczone > 0 ? 0 : 1);
            return 0;
        }
    }
}
