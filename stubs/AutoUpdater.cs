// Stand-in for AutoUpdater.NET (the NuGet package Autoupdater.NET.Official, not served here): reads
// the app cast and, where it names a newer version than the running program's, offers its download.
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public static void Start(string appCast)
        {
            Assembly program = Assembly.GetEntryAssembly();
            ThreadPool.QueueUserWorkItem(state => Check(appCast, program));
        }

        private static void Check(string appCast, Assembly program)
        {
            try
            {
                XmlDocument cast = new XmlDocument();
                using (WebClient client = new WebClient())
                {
                    cast.LoadXml(client.DownloadString(appCast));
                }
                Version version = new Version(cast.SelectSingleNode("//item/version").InnerText.Trim());
                string url = cast.SelectSingleNode("//item/url").InnerText.Trim();
                if (version > program.GetName().Version &&
                    MessageBox.Show(String.Format("Version {0} is available. Download it now?", version),
                        "Update available", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Process.Start(url);
                }
            }
            catch (Exception)
            {
                // No network, no app cast or a malformed one: the check ends silently.
            }
        }
    }
}
