/*
 * Decides whether the program can reach its server host, either directly or through a configured
 * HTTP proxy. IsInternetAvailable first pings the host through PingServerSystem. If that fails, it
 * deletes any old CheckNet.xml in the Temp folder under the startup path, asks getproxySetting for
 * proxy details, and treats a successful download of that file as proof of connectivity.
 * getproxySetting reads proxy details from one of two XML files under Setting and, for the newer
 * format, tests each listed proxy by downloading the same file. Temp\CheckNet.xml is the shared
 * state: its presence after a download is the success signal, so each check removes it first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace RegInfo

{
    /// <summary>
    /// StandardModule lets Visual Basic callers use these static members without the class name.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    public sealed class glb_Functions
    {

        /// <summary>
        /// Returns true only when one ICMP echo to the host reports Success; a failed reply and any
        /// exception from Send both give false. The early return inside try still runs the finally
        /// block, so the Ping is disposed on every path.
        /// </summary>
        public static bool PingServerSystem()
        {
            bool result;
            Ping ping = new Ping();
            try
            {
                if (ping.Send("www.licserver.example").Status == IPStatus.Success)
                {
                    result = true;
                    return result;
                }
                result = false;
            }
            catch (Exception ex)
            {
                // SetProjectError and ClearProjectError bring the Visual Basic Err object in line
                // with the caught exception and then reset it; they do not change the result.
                ProjectData.SetProjectError(ex);
                result = false;
                ProjectData.ClearProjectError();
            }
            finally
            {
                ping.Dispose();
            }
            return result;
        }
        /// <summary>
        /// Fills the four ref values with proxy details from path\Setting and returns whether
        /// usable settings were found. When proxySettingNew.xml exists it is used and the old file
        /// is ignored; its Proxy entries are tried in turn, and an entry is accepted only if it
        /// actually downloads CheckNet.xml. The older proxySetting.xml holds one set of values and
        /// is accepted without any network test. An exception not caught inside, such as one from a
        /// malformed file, returns false and may leave the ref values partly written.
        /// </summary>
        public static bool getproxySetting(string path, ref string name, ref int port, ref string uname, ref string pwd)
        {
            IEnumerator enumerator = default(IEnumerator);
            bool result;
            bool flagExist = false;
            string oldFile = path + "\\Setting\\proxySetting.xml";
            string newFile = path + "\\Setting\\proxySettingNew.xml";
            try
            {
                if (File.Exists(newFile))
                {
                    XmlDocument newDocument = new XmlDocument();
                    // Clearing the resolver stops Load from fetching external DTDs or entities
                    // that the file refers to.
                    newDocument.XmlResolver = null;
                    newDocument.Load(newFile);
                    XmlNodeList proxyNodes = newDocument.SelectNodes("root/Proxy");
                    try
                    {
                        enumerator = proxyNodes.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            XmlNode proxyNode = (XmlNode)enumerator.Current;
                            try
                            {
                                // A missing child element makes SelectSingleNode return null, so
                                // InnerXml throws and the catch falls back to an empty string, or
                                // to 0 for the port.
                                name = proxyNode.SelectSingleNode("name").InnerXml;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                name = "";
                                ProjectData.ClearProjectError();
                            }
                            try
                            {
                                // Val reads the leading number and ignores the rest, so 8080 and
                                // 8080x both give 8080, and rounding turns 3128.6 into 3129.
                                port = (int)Math.Round(Conversion.Val(proxyNode.SelectSingleNode("port").InnerXml));
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                port = 0;
                                ProjectData.ClearProjectError();
                            }
                            try
                            {
                                uname = proxyNode.SelectSingleNode("username").InnerXml;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                uname = "";
                                ProjectData.ClearProjectError();
                            }
                            try
                            {
                                pwd = proxyNode.SelectSingleNode("password").InnerXml;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                pwd = "";
                                ProjectData.ClearProjectError();
                            }
                            if (!Directory.Exists(Application.StartupPath + "\\Temp"))
                            {
                                Directory.CreateDirectory(Application.StartupPath + "\\Temp");
                            }
                            // Deleting the old copy first means the existence test below reflects
                            // only this entry's download.
                            if (File.Exists(Application.StartupPath + "\\Temp\\CheckNet.xml"))
                            {
                                try
                                {
                                    File.Delete(Application.StartupPath + "\\Temp\\CheckNet.xml");
                                }
                                catch (Exception ex)
                                {
                                    ProjectData.SetProjectError(ex);
                                    ProjectData.ClearProjectError();
                                }
                            }
                            try
                            {
                                // A blank name or a port of 0 or less skips the download, so such
                                // an entry can never be accepted.
                                if (!(name.Trim().Length <= 0 | port <= 0))
                                {
                                    WebClient webClient = new WebClient();
                                    // Credentials come from the same entry; an empty username and
                                    // password are still passed as a NetworkCredential.
                                    WebProxy myProxy = new WebProxy("http://" + name + ":" + port);
                                    NetworkCredential networkCredential = new NetworkCredential(uname, pwd);
                                    myProxy.Credentials = networkCredential;
                                    webClient.Proxy = myProxy;
                                    try
                                    {
                                        webClient.DownloadFile("http://www.licserver.example/LiveUpdate/CheckNet.xml", Application.StartupPath + "\\Temp\\CheckNet.xml");
                                        webClient.Dispose();
                                        webClient = null;
                                    }
                                    catch (Exception ex)
                                    {
                                        webClient.Dispose();
                                        ProjectData.SetProjectError(ex);
                                        ProjectData.ClearProjectError();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                ProjectData.ClearProjectError();
                            }
                            // On success the method returns at once with the ref values still
                            // holding this entry, and later entries are not tried.
                            if (File.Exists(Application.StartupPath + "/Temp/CheckNet.xml"))
                            {
                                flagExist = true;
                                result = flagExist;
                                return result;
                            }
                            // A failed entry clears the ref values, so when no entry works the
                            // caller gets empty values and false. If the file has no Proxy entries
                            // at all, the loop never runs and the caller's values stay as they
                            // were.
                            name = "";
                            port = 0;
                            uname = "";
                            pwd = "";
                        }
                    }
                    finally
                    {
                        if (enumerator is IDisposable)
                        {
                            (enumerator as IDisposable).Dispose();
                        }
                    }
                }
                else if (File.Exists(oldFile))
                {
                    XmlDocument oldDocument = new XmlDocument();
                    oldDocument.XmlResolver = null;
                    oldDocument.Load(oldFile);
                    try
                    {
                        name = oldDocument.SelectSingleNode("root/name").InnerXml;
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        name = "";
                        ProjectData.ClearProjectError();
                    }
                    try
                    {
                        port = (int)Math.Round(Conversion.Val(oldDocument.SelectSingleNode("root/port").InnerXml));
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        port = 0;
                        ProjectData.ClearProjectError();
                    }
                    try
                    {
                        uname = oldDocument.SelectSingleNode("root/username").InnerXml;
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        uname = "";
                        ProjectData.ClearProjectError();
                    }
                    try
                    {
                        pwd = oldDocument.SelectSingleNode("root/password").InnerXml;
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        pwd = "";
                        ProjectData.ClearProjectError();
                    }
                    // The old format counts as found even when some elements were missing and
                    // their values fell back to empty or 0.
                    flagExist = true;
                }
                else
                {
                    name = "";
                    port = 0;
                    uname = "";
                    pwd = "";
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            result = flagExist;
            return result;
        }
        /// <summary>
        /// Returns true when the host answers a ping, or else when CheckNet.xml can be downloaded
        /// into the Temp folder. Every failure along the way is swallowed, and only whether the
        /// file exists at the end decides the result.
        /// </summary>
        public static bool IsInternetAvailable()
        {
            bool result = PingServerSystem();
            if (result)
            {
                result = true;
            }
            else
            {
                try
                {
                    string proxy = "";
                    int port = 0;
                    string uname = "";
                    string pwd = "";
                    WebClient webClient = new WebClient();
                    if (!Directory.Exists(Application.StartupPath + "\\Temp"))
                    {
                        Directory.CreateDirectory(Application.StartupPath + "\\Temp");
                    }
                    // Removing a leftover copy keeps a file from an earlier run from making this
                    // check pass.
                    if (File.Exists(Application.StartupPath + "/Temp/CheckNet.xml"))
                    {
                        try
                        {
                            File.Delete(Application.StartupPath + "/Temp/CheckNet.xml");
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                    }
                    try
                    {
                        // getproxySetting may itself download CheckNet.xml while testing entries
                        // from the newer file; the download below then runs again through the
                        // chosen proxy. When no usable settings come back, the WebClient keeps its
                        // default proxy.
                        if (getproxySetting(Application.StartupPath, ref proxy, ref port, ref uname, ref pwd) && !(proxy.Trim().Length <= 0 | port <= 0))
                        {
                            WebProxy myProxy = new WebProxy("http://" + proxy + ":" + port);
                            NetworkCredential networkCredential = new NetworkCredential(uname, pwd);
                            myProxy.Credentials = networkCredential;
                            webClient.Proxy = myProxy;
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    // A failed download is caught here so the file test below still runs; the
                    // WebClient is disposed on both paths.
                    try
                    {
                        webClient.DownloadFile("http://www.licserver.example/LiveUpdate/CheckNet.xml", Application.StartupPath + "/Temp/CheckNet.xml");
                        webClient.Dispose();
                        webClient = null;
                    }
                    catch (Exception ex)
                    {
                        webClient.Dispose();
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    GC.Collect();
                    // The file found here may come from this download or from the one made inside
                    // getproxySetting.
                    if (File.Exists(Application.StartupPath + "/Temp/CheckNet.xml"))
                    {
                        result = true;
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    result = false;
                    ProjectData.ClearProjectError();
                }
            }
            return result;
        }
    }
}
