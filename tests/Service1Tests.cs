/*
 * Runs NewIsValidUser against the Python service script, both synchronously and asynchronously.
 * The fixture starts the script once for the test class, waits until port 8765 accepts
 * connections, and kills the script when the class is done. 8765 is the port in the default
 * service URL in the settings, so a new Service1 reaches the script with no extra setup.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using WebAppService.webSrv;
using Xunit;

// Starts the stand-in of the remote service (stubs/Service1.py) on the port of the settings' URL,
// and stops it after the tests.
public class RemoteServiceStandIn : IDisposable
{
    readonly Process process;

    public RemoteServiceStandIn()
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        // Walks up from the base directory until it finds stubs/Service1.py. Trimming '/' makes
        // GetDirectoryName step up one level.
        while (!File.Exists(Path.Combine(folder, "stubs", "Service1.py")))
            folder = Path.GetDirectoryName(folder.TrimEnd('/'));
        // The script path is quoted so that spaces survive. UseShellExecute false runs python3
        // directly.
        process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(folder, "stubs", "Service1.py") + "\"") { UseShellExecute = false });
        // Polls up to 100 times at 100 ms, about 10 seconds in all. If the port never opens, the
        // constructor still returns and the tests fail at their first call.
        for (int i = 0; i < 100; i++)
        {
            try { new TcpClient("127.0.0.1", 8765).Close(); return; }
            catch (SocketException) { Thread.Sleep(100); }
        }
    }

    /// <summary>
    /// Waits for the process to exit after killing it, so the port is free before anything else
    /// uses it.
    /// </summary>
    public void Dispose() { process.Kill(); process.WaitForExit(); }
}

public class Service1Tests : IClassFixture<RemoteServiceStandIn>
{
    [Fact]
    public void NewIsValidUserAnswersOneForAListedUserAndZeroForAWrongPassword()
    {
        // The script answers 1 for a listed user and 0 for a wrong password, both as doubles.
        Assert.Equal(1d, new Service1().NewIsValidUser(1, "admin", "admin123", 0));
        Assert.Equal(0d, new Service1().NewIsValidUser(1, "admin", "wrong", 0));
    }

    [Fact]
    public void NewIsValidUserAsyncRaisesCompletedWithTheAnswer()
    {
        var service = new Service1();
        var done = new ManualResetEvent(false);
        NewIsValidUserCompletedEventArgs result = null;
        // The event may be raised on another thread, so the handler stores the arguments and
        // signals the waiting test.
        service.NewIsValidUserCompleted += (sender, e) => { result = e; done.Set(); };
        service.NewIsValidUserAsync(2, "clerk", "clerk456", 0);
        // Waits at most 10 seconds. Reading Result rethrows any error from the call.
        Assert.True(done.WaitOne(10000));
        Assert.Equal(1d, result.Result);
    }
}
