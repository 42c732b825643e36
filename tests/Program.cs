/// <summary>
/// The test exe's entry point: xunit's console runner, then a pause before the process ends. The
/// runner leaves a thread-pool task that starts a timer as it returns, and Mono 6.8 aborts the
/// process (an assertion on ThreadAbortException) when it shuts down during that start.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        var result = Xunit.Runner.InProc.SystemConsole.ConsoleRunner.Run(args).GetAwaiter().GetResult();
        Thread.Sleep(500);
        return result;
    }
}
