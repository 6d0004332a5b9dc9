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
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    public sealed class glb_Functions
    {

        /// <summary>
        /// Returns true only on a successful ping reply. Any exception, such as no network or an
        /// unresolvable host, yields false.
        /// </summary>
        public static bool PingServerSystem()
        {
            bool result;
            Ping HostSystem = new Ping();
            try
            {
                if (HostSystem.Send("www.licserver.example").Status == IPStatus.Success)
                {
                    result = true;
                    return result;
                }
                result = false;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                result = false;
                ProjectData.ClearProjectError();
            }
            finally
            {
                HostSystem.Dispose();
            }
            return result;
        }
        /// <summary>
        /// Fills the ref values from the proxy settings and returns whether usable settings were
        /// found. The newer file takes precedence over the older one.
        /// </summary>
        public static bool getproxySetting(string path, ref string name, ref int port, ref string uname, ref string pwd)
        {
            IEnumerator enumerator = default(IEnumerator);
            bool result;
            bool flagExist = false;
            string fn = path + "\\Setting\\proxySetting.xml";
            string fn1 = path + "\\Setting\\proxySettingNew.xml";
            try
            {
                if (File.Exists(fn1))
                {
                    XmlDocument xmldc1 = new XmlDocument();
                    // A null resolver stops the document from fetching external resources while
                    // loading.
                    xmldc1.XmlResolver = null;
                    xmldc1.Load(fn1);
                    XmlNodeList xn1 = xmldc1.SelectNodes("root/Proxy");
                    try
                    {
                        enumerator = xn1.GetEnumerator();
                        // Each Proxy entry is tried in turn with a test download. The first entry
                        // that works is returned with its values still set.
                        while (enumerator.MoveNext())
                        {
                            XmlNode xxn1 = (XmlNode)enumerator.Current;
                            try
                            {
                                // A missing child node throws NullReferenceException, which leaves
                                // the value empty or zero instead of aborting the whole entry.
                                name = xxn1.SelectSingleNode("name").InnerXml;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                name = "";
                                ProjectData.ClearProjectError();
                            }
                            try
                            {
                                // Val returns 0 for non-numeric text, so such an entry skips the
                                // download below.
                                port = (int)Math.Round(Conversion.Val(xxn1.SelectSingleNode("port").InnerXml));
                            }
                            catch (Exception ex3)
                            {
                                ProjectData.SetProjectError(ex3);
                                Exception ex4 = ex3;
                                port = 0;
                                ProjectData.ClearProjectError();
                            }
                            try
                            {
                                uname = xxn1.SelectSingleNode("username").InnerXml;
                            }
                            catch (Exception ex5)
                            {
                                ProjectData.SetProjectError(ex5);
                                Exception ex6 = ex5;
                                uname = "";
                                ProjectData.ClearProjectError();
                            }
                            try
                            {
                                pwd = xxn1.SelectSingleNode("password").InnerXml;
                            }
                            catch (Exception ex7)
                            {
                                ProjectData.SetProjectError(ex7);
                                Exception ex8 = ex7;
                                pwd = "";
                                ProjectData.ClearProjectError();
                            }
                            if (!Directory.Exists(Application.StartupPath + "\\Temp"))
                            {
                                Directory.CreateDirectory(Application.StartupPath + "\\Temp");
                            }
                            // Any old copy is deleted first so that only a download made by this
                            // entry can make the check succeed.
                            if (File.Exists(Application.StartupPath + "\\Temp\\CheckNet.xml"))
                            {
                                try
                                {
                                    File.Delete(Application.StartupPath + "\\Temp\\CheckNet.xml");
                                }
                                catch (Exception ex9)
                                {
                                    ProjectData.SetProjectError(ex9);
                                    Exception ex10 = ex9;
                                    ProjectData.ClearProjectError();
                                }
                            }
                            try
                            {
                                if (!(name.Trim().Length <= 0 | port <= 0))
                                {
                                    WebClient webClient = new WebClient();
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
                                    catch (Exception ex11)
                                    {
                                        webClient.Dispose();
                                        ProjectData.SetProjectError(ex11);
                                        Exception ex12 = ex11;
                                        ProjectData.ClearProjectError();
                                    }
                                }
                            }
                            catch (Exception ex13)
                            {
                                ProjectData.SetProjectError(ex13);
                                Exception ex14 = ex13;
                                ProjectData.ClearProjectError();
                            }
                            // On Windows the forward-slash form refers to the same file written
                            // above.
                            if (File.Exists(Application.StartupPath + "/Temp/CheckNet.xml"))
                            {
                                flagExist = true;
                                result = flagExist;
                                return result;
                            }
                            // A failed entry clears the ref values, so running out of entries
                            // returns false with everything empty.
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
                else if (File.Exists(fn))
                {
                    // The older file holds a single proxy under root. It counts as found once
                    // loaded, without any download test or check of its values.
                    XmlDocument xmldc = new XmlDocument();
                    xmldc.XmlResolver = null;
                    xmldc.Load(fn);
                    try
                    {
                        name = xmldc.SelectSingleNode("root/name").InnerXml;
                    }
                    catch (Exception ex15)
                    {
                        ProjectData.SetProjectError(ex15);
                        Exception ex16 = ex15;
                        name = "";
                        ProjectData.ClearProjectError();
                    }
                    try
                    {
                        port = (int)Math.Round(Conversion.Val(xmldc.SelectSingleNode("root/port").InnerXml));
                    }
                    catch (Exception ex17)
                    {
                        ProjectData.SetProjectError(ex17);
                        Exception ex18 = ex17;
                        port = 0;
                        ProjectData.ClearProjectError();
                    }
                    try
                    {
                        uname = xmldc.SelectSingleNode("root/username").InnerXml;
                    }
                    catch (Exception ex19)
                    {
                        ProjectData.SetProjectError(ex19);
                        Exception ex20 = ex19;
                        uname = "";
                        ProjectData.ClearProjectError();
                    }
                    try
                    {
                        pwd = xmldc.SelectSingleNode("root/password").InnerXml;
                    }
                    catch (Exception ex21)
                    {
                        ProjectData.SetProjectError(ex21);
                        Exception ex22 = ex21;
                        pwd = "";
                        ProjectData.ClearProjectError();
                    }
                    flagExist = true;
                }
                else
                {
                    // With no settings file, the caller gets empty values and false.
                    name = "";
                    port = 0;
                    uname = "";
                    pwd = "";
                }
            }
            catch (Exception ex23)
            {
                // An error outside the per-field handlers, such as malformed XML, returns whatever
                // flagExist held at that point.
                ProjectData.SetProjectError(ex23);
                Exception ex24 = ex23;
                ProjectData.ClearProjectError();
            }
            result = flagExist;
            return result;
        }
        /// <summary>
        /// Tries a ping first and falls back to downloading a small file, directly or through the
        /// configured proxy.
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
                    // The stale file is removed so its presence afterwards proves this download
                    // succeeded.
                    if (File.Exists(Application.StartupPath + "/Temp/CheckNet.xml"))
                    {
                        try
                        {
                            File.Delete(Application.StartupPath + "/Temp/CheckNet.xml");
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Exception ex2 = ex;
                            ProjectData.ClearProjectError();
                        }
                    }
                    try
                    {
                        // getproxySetting may itself download the file with the newer settings.
                        // The proxy is applied only when a host and a positive port were returned.
                        if (getproxySetting(Application.StartupPath, ref proxy, ref port, ref uname, ref pwd) && !(proxy.Trim().Length <= 0 | port <= 0))
                        {
                            WebProxy myProxy = new WebProxy("http://" + proxy + ":" + port);
                            NetworkCredential networkCredential = new NetworkCredential(uname, pwd);
                            myProxy.Credentials = networkCredential;
                            webClient.Proxy = myProxy;
                        }
                    }
                    catch (Exception ex3)
                    {
                        ProjectData.SetProjectError(ex3);
                        Exception ex4 = ex3;
                        ProjectData.ClearProjectError();
                    }
                    try
                    {
                        // A failed download is swallowed. The check on the file's existence below
                        // decides the result.
                        webClient.DownloadFile("http://www.licserver.example/LiveUpdate/CheckNet.xml", Application.StartupPath + "/Temp/CheckNet.xml");
                        webClient.Dispose();
                        webClient = null;
                    }
                    catch (Exception ex5)
                    {
                        webClient.Dispose();
                        ProjectData.SetProjectError(ex5);
                        Exception ex6 = ex5;
                        ProjectData.ClearProjectError();
                    }
                    GC.Collect();
                    if (File.Exists(Application.StartupPath + "/Temp/CheckNet.xml"))
                    {
                        result = true;
                    }
                }
                catch (Exception ex7)
                {
                    // Any unexpected error in the fallback path reports no connection.
                    ProjectData.SetProjectError(ex7);
                    Exception ex8 = ex7;
                    result = false;
                    ProjectData.ClearProjectError();
                }
            }
            return result;
        }
    }
}
