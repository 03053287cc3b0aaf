/*
 * Makes the launcher single-instance, replaces its own executable with a newer server build before
 * any window opens, and supplies an embedded drag-and-drop library to the runtime.
 * Application_Startup claims a named mutex. OnStartup then fixes the culture and reads a remote
 * version XML. When that version is newer, it downloads the build under the current file name,
 * relaunches it elevated and exits. The previous executable waits under the name "delete" until a
 * later start removes it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Windows;
using System.Threading;
using System.Xml;
using System.Globalization;

namespace PririVex
{
    public partial class App : System.Windows.Application
    {
        private Mutex mutex;

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            string executablePath = Assembly.GetExecutingAssembly().Location;
            string mutexName = "MyAppMutex_" + executablePath.GetHashCode();

            bool createdNew;
            // With initiallyOwned true, createdNew is true only for the process that created this
            // name; any later process gets false and shuts down.
            mutex = new Mutex(true, mutexName, out createdNew);

            if (!createdNew)
            {
                mutex = null;
                Current.Shutdown();
            }
        }

        private void Application_Exit(object sender, ExitEventArgs e)
        {
            mutex?.ReleaseMutex();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            // Pinning en-US for new threads and for this one keeps parsing and formatting
            // independent of the user's regional settings.
            CultureInfo culture = new CultureInfo("en-US");
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            base.OnStartup(e);

            // base.OnStartup raises the Startup event, so a null mutex here means this process did
            // not become the owner and skips both updating and resolver setup.
            if (mutex == null)
            {
                return;
            }

            string exeFileName = AppDomain.CurrentDomain.FriendlyName;
            string newFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exeFileName);
            // A running executable cannot be overwritten but can be renamed, so the current one is
            // moved to this name before the new build is written under the original name.
            string deleteFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "delete");
            int load_versionMain = 0;
            int load_versionSub = 0;

            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(DownloadContent(httpClient, PririVex.Properties.Settings.Default.versionUrl));

                    foreach (XmlNode versionData in xmlDoc.DocumentElement)
                    {
                        if (versionData.Name == "VersionMain")
                        {
                            _ = int.TryParse(versionData.InnerText, out load_versionMain);
                        }
                        else if (versionData.Name == "VersionSub")
                        {
                            _ = int.TryParse(versionData.InnerText, out load_versionSub);
                        }
                    }

                    // Both values at 0 means neither element was present or parsed, so no update
                    // is tried. Otherwise main decides first: server main 3 against local main 2
                    // updates, server main 2 against local main 3 does not, and equal mains
                    // compare sub.
                    if(load_versionMain > 0 || load_versionSub > 0)
                    {
                        if (load_versionMain > PririVex.Properties.Settings.Default.VersionMain ||
                            (load_versionMain == PririVex.Properties.Settings.Default.VersionMain && load_versionSub > PririVex.Properties.Settings.Default.VersionSub))
                        {
                            if (File.Exists(newFilePath))
                            {
                                File.Move(newFilePath, deleteFilePath);
                            }

                            DownloadFile(httpClient, PririVex.Properties.Settings.Default.appUrl, newFilePath);

                            ProcessStartInfo startInfo = new ProcessStartInfo
                            {
                                UseShellExecute = true,
                                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                                FileName = exeFileName,
                                Verb = "runas"
                            };
                            // The runas verb asks Windows to elevate the new process; this one
                            // shuts down right after.
                            Process.Start(startInfo);
                            Shutdown();
                            return;
                        }
                    }            
                }
            }
            catch
            {
                // Failures in download, parsing or the move end here. If the old build was already
                // moved aside and no new file exists, it is moved back so the next start still
                // finds an executable.
                if (File.Exists(deleteFilePath) && !File.Exists(newFilePath))
                {
                    File.Move(deleteFilePath, newFilePath);
                }
            }

            // On the first start of a new build this removes its predecessor; a failed delete,
            // such as while the old process still has the file open, is ignored and tried again on
            // the next start.
            if (File.Exists(deleteFilePath))
            {
                try
                {
                    File.Delete(deleteFilePath);
                }
                catch
                {

                }
            }

            Assembly dragDropAssembly = null;
            // The handler answers only for GongSolutions.Wpf.DragDrop. It loads that assembly from
            // the embedded resource on first request and returns the cached assembly afterwards;
            // returning null for other names leaves normal resolution in place.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
            {
                string dllResourceName = "PririVex.Resources.DragDrop.dll";

                if (!string.Equals(new AssemblyName(args.Name).Name, "GongSolutions.Wpf.DragDrop", StringComparison.OrdinalIgnoreCase))
                    return null;
                if (dragDropAssembly != null)
                    return dragDropAssembly;

                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(dllResourceName))
                {
                    if (stream == null)
                        return null;

                    byte[] assemblyBytes = new byte[stream.Length];
                    _ = stream.Read(assemblyBytes, 0, assemblyBytes.Length);
                    return dragDropAssembly = Assembly.Load(assemblyBytes);
                }
            };
        }

        public void DownloadFile(HttpClient httpClient, string url, string destinationFilePath)
        {
            // Blocks until the whole body is in memory; failures arrive wrapped in an
            // AggregateException, which the catch in OnStartup absorbs.
            byte[] fileContent = httpClient.GetByteArrayAsync(url).Result;
            File.WriteAllBytes(destinationFilePath, fileContent);
        }

        public string DownloadContent(HttpClient httpClient, string url)
        {
            return httpClient.GetStringAsync(url).Result;
        }
    }
}
