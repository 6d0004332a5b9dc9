/*
 * Tests three areas of RegInfo. getHScramble must refuse a wrong activation key whichever way its
 * last flag is set, and must create or delete no file. getproxySetting reads proxy XML files from
 * a folder's Setting subfolder into four ref values. The connectivity checks must answer false
 * when the licence server cannot be reached. Each proxy test gets its own temporary folder, made
 * in the constructor and removed in Dispose.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using RegInfo;
using Xunit;

public class LicenseValidatorTests
{
    [Fact]
    public void GetHScrambleRefusesAWrongActivationKeyAndWritesNoLicence()
    {
        var validator = new LicenseValidator();
        // A snapshot of the startup folder, so the last assertion can show that no licence file
        // appeared and none was removed.
        string[] before = Directory.GetFiles(Application.StartupPath);
        Assert.False(validator.getHScramble("ABC12", "34DEF", "5G6H7", "1234567890123456789012", "WRONG1", "WRONG2", "WRONG3", true));
        Assert.False(validator.getHScramble("ABC12", "34DEF", "5G6H7", "1234567890123456789012", "WRONG1", "WRONG2", "WRONG3", false));
        // Compares the two file lists element by element, in order.
        Assert.Equal(before, Directory.GetFiles(Application.StartupPath));
    }
}

// Both classes download to Application.StartupPath\Temp\CheckNet.xml, so they take turns.
[Collection("CheckNet")]
public class ProxySettingTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets a fresh, unique folder.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), "proxy-" + Guid.NewGuid());
    /// <summary>
    /// These start as "set" and 1, so the assertions show that each value was overwritten rather
    /// than left alone.
    /// </summary>
    string name = "set", uname = "set", pwd = "set";
    int port = 1;

    public ProxySettingTests() { Directory.CreateDirectory(Path.Combine(folder, "Setting")); }

    public void Dispose() { Directory.Delete(folder, true); }

    void Write(string file, string xml) { File.WriteAllText(Path.Combine(folder, "Setting", file), xml); }

    bool Read() { return glb_Functions.getproxySetting(folder, ref name, ref port, ref uname, ref pwd); }

    [Fact]
    public void OlderFileGivesItsFourValues()
    {
        Write("proxySetting.xml", "<root><name>proxy.local</name><port>3128</port><username>ann</username><password>secret</password></root>");
        Assert.True(Read());
        // The port text "3128" is parsed to the int 3128.
        Assert.Equal(new object[] { "proxy.local", 3128, "ann", "secret" }, new object[] { name, port, uname, pwd });
    }

    [Fact]
    public void NewerFileWithNoWorkingProxyEmptiesEveryValue()
    {
        // Binding port 0 lets the system pick a free port. Stopping the listener right away leaves
        // that port with nothing listening, so connections to it are refused.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Write("proxySetting.xml", "<root><name>proxy.local</name><port>3128</port></root>");
        // The first entry's port is not a number and the second entry's port is closed. The result
        // must be false with every value emptied, even though the older file alone would give
        // values.
        Write("proxySettingNew.xml", "<root><Proxy><name>127.0.0.1</name><port>none</port><username>a</username><password>b</password></Proxy>"
            + "<Proxy><name>127.0.0.1</name><port>" + closedPort + "</port><username>c</username><password>d</password></Proxy></root>");
        Assert.False(Read());
        Assert.Equal(new object[] { "", 0, "", "" }, new object[] { name, port, uname, pwd });
    }

    [Fact]
    public void NoFileOrMalformedFileGivesFalse()
    {
        // With no file at all, the answer is false and the values are reset to empty strings and
        // 0.
        Assert.False(Read());
        Assert.Equal(new object[] { "", 0, "", "" }, new object[] { name, port, uname, pwd });
        // Unclosed XML must give false rather than let a parse exception escape.
        Write("proxySetting.xml", "<root><name>unclosed");
        Assert.False(Read());
    }
}

[Collection("CheckNet")]
public class ConnectivityTests
{
    [Fact]
    public void UnreachableLicenceServerAnswersFalse()
    {
        // Both checks must answer false rather than throw when the server cannot be reached.
        Assert.False(glb_Functions.PingServerSystem());
        Assert.False(glb_Functions.IsInternetAvailable());
    }
}
