/*
 * Converts chart files from a chosen folder into GIS maps in a temporary output folder, builds an
 * atlas over them, zips that folder into My Documents and shows the maps in the map view. Choosing
 * a folder or mask lists the input files through ClbUpdateInFolder. The convert button then starts
 * a callback chain: ClbConvert builds the atlas, ClbCreateAtlas lists log files, ClbCleanGisFolder
 * deletes them and zips the folder, and ClbUpdateGisFolder refills the GIS list and reopens the
 * view. Each callback receives an IAsyncResult whose AsyncState must be the folder-listing
 * delegate; callbacks that touch controls re-enter through Invoke when called off the UI thread.
 */
using AxaxfGisToolKit;
using AxaxGisToolKit;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace ConvToGis
{
    public partial class ConvToGis : Form
    {
        /// <summary>
        /// Holds InFolder, the chosen input folder; it is used both to build full input paths and
        /// to strip that prefix from listed names.
        /// </summary>
        private readonly Properties.Settings m_setting =
            new Properties.Settings();

        /// <summary>
        /// Set between a button-0 press and release over an active map view; mouse moves pan the
        /// map only while it is set.
        /// </summary>
        private bool m_isScroll;

        /// <summary>
        /// Last cursor position in map view coordinates, updated after each pan step so every move
        /// shifts the map only by the new offset.
        /// </summary>
        private int m_nX;
        private int m_nY;

        /// <summary>
        /// Output folder for converted maps, the atlas and logs; deleted at startup and zipped
        /// after each conversion.
        /// </summary>
        private readonly string m_strOutPath = Path.Combine(Path.GetTempPath(), "gis.tmp");
        private readonly string strMapExt = "*.sit?";
        private readonly string strAtlasFile = "altlas.atl";
        /// <summary>
        /// The zip lies outside m_strOutPath, so the archive is never packed into itself.
        /// </summary>
        private readonly string strGisZipFile = Path.Combine(SpecialDirectories.MyDocuments, "ConvToGis", "gis.zip");

        public ConvToGis()
        {
            InitializeComponent();

            AutoUpdaterDotNET.AutoUpdater.Start("https://updates.example/ConvToGis.NET/ConvToGis.xml");

            if (Directory.Exists(m_strOutPath))
            {
                Directory.Delete(m_strOutPath, true);
            }

            if (!Directory.Exists(Path.GetDirectoryName(strGisZipFile)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(strGisZipFile));
            }

            // Without the registry key the rest of the setup is skipped and Close is requested.
            AxfMapWorkSet.SetupRegime(0);
            RegistryKey gtk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\FendaVel\GTK");
            if (gtk != null)
            {
                string path = (string)gtk.GetValue("Rsc");
                if (!string.IsNullOrEmpty(path))
                {
                    AxGisProperty.mapSetCommonRscPath(path);
                }

                path = (string)gtk.GetValue("Shell");
                if (!string.IsNullOrEmpty(path))
                {
                    AxGisProperty.mapSetPathShell(path);
                }

                path = (string)gtk.GetValue("Lib");
                if (!string.IsNullOrEmpty(path))
                {
                    // Only the presence of the Lib value is checked; the value itself is not
                    // passed on.
                    AxGisProperty.mapSetPathShellForGisAccess();
                }

                gtk.Close();
            }
            else
            {
                MessageBox.Show("GTK not found");
                Close();
                return;
            }
            AxGisProperty.mapSetMapAccessLanguage(2);
            // Links the conversion component to the map view so both work on the same view.
            AxMapDataConversion.cMapView = m_axcMapView.C_CONTAINER;
            // Setting the index raises SelectedIndexChanged, which lists the saved InFolder at
            // once, so the input list is filled on start.
            m_comboExtInFile.SelectedIndex = 0;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x20A) // WM_MOUSEWHEEL
            {
                int delta;
                // The signed wheel delta sits in the high word of WParam. On 64-bit, a value above
                // int.MaxValue would make ToInt32 overflow, so the low 32 bits are first
                // sign-extended. Example: delta -120 gives low bits 0xFF880000; <<32>>32 yields
                // -7864320, and >>16 yields -120.
                if ((long)m.WParam >= int.MaxValue)
                {
                    IntPtr unpacked = new IntPtr((long)m.WParam << 32 >> 32);
                    delta = unpacked.ToInt32() >> 16;
                }
                else
                {
                    delta = m.WParam.ToInt32() >> 16;
                }
                // Scroll away from the user divides the scale by 1.1, e.g. 100000 becomes 90909;
                // any other delta multiplies it, giving 110000.
                if (delta > 0)
                {
                    m_axcMapView.ViewScale = (int)(m_axcMapView.ViewScale / 1.1);
                }
                else
                {
                    m_axcMapView.ViewScale = (int)(m_axcMapView.ViewScale * 1.1);
                }
            }
            // The message is still passed on, so default handling runs after the zoom.
            base.WndProc(ref m);
        }

        private void Setting_Click(object sender, EventArgs e)
        {

        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Help_Click(object sender, EventArgs e)
        {

        }

        private void About_Click(object sender, EventArgs e)
        {
            About frm = new About();
            frm.ShowDialog(this);
        }

        private void BtnPathInFile_Click(object sender, EventArgs e)
        {
            try
            {
                // If folder selection throws MyException, nothing is saved and the list is not
                // refreshed.
                m_setting.InFolder = MySelectFolder.SelectFolder("Каталог S57 карт");
                m_setting.Save();

                MyParseFolder.ParseFolder(m_setting.InFolder, m_comboExtInFile.SelectedItem.ToString(),
                    ClbUpdateInFolder);
            }
            catch (MyException)
            {

            }
        }

        private void BtnConv_Click(object sender, EventArgs e)
        {
            // The view is reopened from the output folder only at the end of the chain, in
            // ClbUpdateGisFolder.
            m_axcMapView.MapClose();

            List<string> lstFiles = new List<string>();

            // List items hold paths relative to InFolder, so InFolder is joined back to get full
            // paths.
            for (int i = 0; i < m_listBoxInFile.CheckedItems.Count; i++)
            {
                lstFiles.Add(Path.Combine(m_setting.InFolder, m_listBoxInFile.CheckedItems[i].ToString()));
            }

            // With nothing checked no conversion starts and the view stays closed.
            if (lstFiles.Count > 0)
            {
                MyLoadS57ToMap convert = new MyLoadS57ToMap(AxMapDataConversion);
                convert.LoadS57ToMapProgress += UpdateConvertProgress;

                convert.LoadS57ToMap(lstFiles, m_strOutPath, ClbConvert);
            }
        }

        private void BtnDelGisFile_Click(object sender, EventArgs e)
        {
            // After deleting the checked maps and the atlas, ClbConvert(null) reruns the whole
            // chain, so the atlas, the zip and the GIS list are rebuilt from the files that
            // remain.
            if (m_listBoxGisFile.CheckedItems.Count != 0)
            {
                m_axcMapView.MapClose();

                for (int i = 0; i < m_listBoxGisFile.CheckedItems.Count; i++)
                {
                    File.Delete(Path.Combine(m_strOutPath, m_listBoxGisFile.CheckedItems[i].ToString()));
                }

                if (File.Exists(Path.Combine(m_strOutPath, strAtlasFile)))
                {
                    File.Delete(Path.Combine(m_strOutPath, strAtlasFile));
                }

                ClbConvert(null);
            }
        }

        private void BtnIncScale_Click(object sender, EventArgs e)
        {
            // Integer halving and doubling; a scale of 5 halves to 2.
            m_axcMapView.ViewScale /= 2;
        }

        private void BtnDecScale_Click(object sender, EventArgs e)
        {
            m_axcMapView.ViewScale *= 2;
        }

        private void BtnAutoScale_Click(object sender, EventArgs e)
        {
            m_axcMapView.ShowAllMapInWindow();
        }

        private void ComboExtInFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyParseFolder.ParseFolder(m_setting.InFolder, m_comboExtInFile.SelectedItem.ToString(),
                ClbUpdateInFolder);
        }

        private void AxcMapView_OnMouseDown(object sender, IaxMapViewEvents_OnMouseDownEvent e)
        {
            if (m_axcMapView.Active && e.button == 0)
            {
                m_nX = e.x;
                m_nY = e.y;
                m_isScroll = true;
            }
        }

        private void AxcMapView_OnMouseUp(object sender, IaxMapViewEvents_OnMouseUpEvent e)
        {
            if (m_axcMapView.Active && e.button == 0)
            {
                m_isScroll = false;
            }
        }

        private void AxcMapView_OnMouseMove(object sender, IaxMapViewEvents_OnMouseMoveEvent e)
        {
            if (m_axcMapView.Active && m_isScroll)
            {
                // The map moves by the difference from the last point; dragging 10 px right lowers
                // MapLeft by 10.
                m_axcMapView.MapLeft += m_nX - e.x;
                m_axcMapView.MapTop += m_nY - e.y;
                m_nX = e.x;
                m_nY = e.y;
            }
        }

        private void UpdateConvertProgress(int _nProgress, string _strPath)
        {
            // Progress may arrive from a worker thread; Invoke re-enters this method on the UI
            // thread with the same arguments.
            if (InvokeRequired)
            {
                Invoke(new MyLoadS57ToMap.dgtLoadS57ToMapProgress(UpdateConvertProgress), _nProgress, _strPath);
            }
            else
            {
                m_progressBar.Value = _nProgress;
                m_labelFile.Text = _strPath;
            }
        }

        private void ClbUpdateInFolder(IAsyncResult _res)
        {
            if (_res == null)
            {
                throw (new ArgumentNullException("clbUpdateInFolder(IAsyncResult _res)"));
            }

            if (_res.AsyncState is MyParseFolder.dgtGetFilesFromPathToMask dgt)
            {
                // EndInvoke runs only in the UI-thread branch, so it is called once per result.
                if (InvokeRequired)
                {
                    Invoke(new AsyncCallback(ClbUpdateInFolder), _res);
                }
                else
                {
                    m_labelPathInFile.Text = m_setting.InFolder;
                    m_listBoxInFile.Items.Clear();

                    string[] lstFiles = dgt.EndInvoke(_res);
                    foreach (string strName in lstFiles)
                    {
                        // Removes InFolder plus the separator: "C:\in\a\b.000" with InFolder
                        // "C:\in" becomes "a\b.000". Items are added checked.
                        m_listBoxInFile.Items.Add(strName.Remove(0, m_setting.InFolder.Length + 1), true);
                    }
                }
            }
            else
            {
                throw (new ArgumentException("clbUpdateInFolder(IAsyncResult _res)"));
            }
        }

        private void ClbUpdateGisFolder(IAsyncResult _res)
        {
            if (_res == null)
            {
                throw (new ArgumentNullException("clbUpdateGisFolder(IAsyncResult _res)"));
            }

            if (_res.AsyncState is MyParseFolder.dgtGetFilesFromPathToMask dgt)
            {
                if (InvokeRequired)
                {
                    Invoke(new AsyncCallback(ClbUpdateGisFolder), _res);
                }
                else
                {
                    m_labelPathGisFile.Text = m_strOutPath;
                    m_listBoxGisFile.Items.Clear();

                    // The view is closed so the first listed file is opened with MapOpen and each
                    // later file is appended while the view is active.
                    m_axcMapView.MapClose();

                    string[] lstFiles = dgt.EndInvoke(_res);
                    foreach (string strName in lstFiles)
                    {
                        m_listBoxGisFile.Items.Add(strName.Remove(0, (m_strOutPath.Length + 1)));

                        if (m_axcMapView.Active)
                        {
                            m_axcMapView.AppendData(strName, 0);
                        }
                        else
                        {
                            m_axcMapView.MapOpen(strName, true);
                        }
                    }

                    // Fits the view only if at least one map was opened.
                    if (m_axcMapView.Active)
                    {
                        m_axcMapView.ShowAllMapInWindow();
                    }
                }
            }
            else
            {
                throw (new ArgumentException("clbUpdateGisFolder(IAsyncResult _res)"));
            }
        }

        /// <summary>
        /// The result is ignored, which lets BtnDelGisFile_Click start the chain with null.
        /// </summary>
        private void ClbConvert(IAsyncResult _res)
        {
            MyMapAtlas atlas = new MyMapAtlas(AxMapAtlas);
            atlas.CreateAtlas(m_strOutPath, strMapExt, strAtlasFile, ClbCreateAtlas);
        }

        private void ClbCreateAtlas(IAsyncResult _res)
        {
            MyParseFolder.ParseFolder(m_strOutPath, "*.log", ClbCleanGisFolder);
        }

        private void ClbCleanGisFolder(IAsyncResult _res)
        {
            if (_res == null)
            {
                throw (new ArgumentNullException("clbUpdateGisFolder(IAsyncResult _res)"));
            }

            if (_res.AsyncState is MyParseFolder.dgtGetFilesFromPathToMask dgt)
            {
                // Logs and the LOG folder are removed before zipping so they stay out of the
                // archive.
                string[] lstFiles = dgt.EndInvoke(_res);
                foreach (string strName in lstFiles)
                {
                    File.Delete(strName);
                }
                if (Directory.Exists(Path.Combine(m_strOutPath, "LOG")))
                {
                    Directory.Delete(Path.Combine(m_strOutPath, "LOG"), true);
                }

                // ZipFile.CreateFromDirectory throws if the destination file exists, so the old
                // zip is deleted first.
                if (File.Exists(strGisZipFile))
                {
                    File.Delete(strGisZipFile);
                }
                ZipFile.CreateFromDirectory(m_strOutPath, strGisZipFile);

                // Resets the progress bar and shows the zip path in the status bar.
                UpdateConvertProgress(0, strGisZipFile);

                MessageBox.Show(String.Format("Создан файл:\n Мои Документы\\ConvToGis\\{0}",
                    Path.GetFileName(strGisZipFile)));

                // The last step lists map files to refill the GIS list and the view.
                MyParseFolder.ParseFolder(m_strOutPath, strMapExt, ClbUpdateGisFolder);
            }
            else
            {
                throw (new ArgumentException("clbUpdateGisFolder(IAsyncResult _res)"));
            }
        }
    }
}
