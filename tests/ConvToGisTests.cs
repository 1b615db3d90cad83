/*
 * Runs the ConvToGis main window on the UI thread of the test and drives it through its menu
 * items, toolbar, list boxes and map view, asserting on the files, atlas, zip and lists that
 * result. Each test gets a fresh input folder with two charts and saved settings that point at it,
 * so the form's constructor lists them. Pump waits on the work and CloseDialogs closes each dialog
 * the form shows, counting it once in m_dialogs, which tests read to see how many reports
 * appeared. The last tests call the conversion and folder-parsing classes directly.
 */
using AxaxGisToolKit;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ConvToGisTests
{
    /// <summary>
    /// Drives the main window as a user would, through its menu, with the stand-ins of stubs/.
    /// Run with HOME pointing at a temporary folder (the README's test command does).
    /// </summary>
    public class ConvToGisTests : IDisposable
    {
        private readonly string m_inFolder = Path.Combine(Path.GetTempPath(), "ConvToGis.Tests." + Guid.NewGuid());
        /// <summary>
        /// A fixed path, not one per test: the tests expect the form to write its maps and atlas
        /// here.
        /// </summary>
        private readonly string m_outPath = Path.Combine(Path.GetTempPath(), "gis.tmp");
        /// <summary>
        /// Under My Documents, so it follows HOME; the folder it sits in is expected to exist after
        /// start.
        /// </summary>
        private readonly string m_zip = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
            "ConvToGis", "gis.zip");
        private readonly ConvToGis.ConvToGis m_form;
        /// <summary>
        /// Every dialog closed so far; a HashSet so each one is closed and counted once.
        /// </summary>
        private readonly HashSet<Form> m_dialogs = new HashSet<Form>();

        public ConvToGisTests()
        {
            Directory.CreateDirectory(Path.Combine(m_inFolder, "sub"));
            File.WriteAllText(Path.Combine(m_inFolder, "a.000"), "chart a");
            File.WriteAllText(Path.Combine(m_inFolder, "sub", "b.000"), "chart b");
            // Saved before the form is built so that its constructor reads this folder.
            new ConvToGis.Properties.Settings { InFolder = m_inFolder }.Save();
            // A map left from an earlier run: the start empties the output folder.
            Directory.CreateDirectory(m_outPath);
            File.WriteAllText(Path.Combine(m_outPath, "old.sit"), "");

            m_form = new ConvToGis.ConvToGis();
            m_form.Show();
        }

        public void Dispose()
        {
            // Only the input folder is removed; the output folder and zip are reused by the next
            // test.
            m_form.Dispose();
            Directory.Delete(m_inFolder, true);
        }

        private CheckedListBox InList => Find<CheckedListBox>("m_listBoxInFile");
        private CheckedListBox GisList => Find<CheckedListBox>("m_listBoxGisFile");
        private AxaxcMapView View => Find<AxaxcMapView>("m_axcMapView");

        /// <summary>
        /// Searches child controls at any depth; Single fails the test if the name is missing or
        /// found twice; the cast through object lets the generic T take any control type.
        /// </summary>
        private T Find<T>(string name) => (T)(object)m_form.Controls.Find(name, true).Single();

        /// <summary>
        /// Looks only at the first level of each top menu's drop-down items, matched by exact text;
        /// PerformClick runs the handler synchronously, so a modal dialog blocks here until closed.
        /// </summary>
        private void Click(string text) => m_form.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
            .SelectMany(menu => menu.DropDownItems.OfType<ToolStripMenuItem>()).Single(item => item.Text == text)
            .PerformClick();

        /// <summary>Pumps the UI thread until done, closing the dialogs that the work shows.</summary>
        private void Pump(Func<bool> done, int msTimeout = 20000)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < msTimeout)
            {
                // Lets queued UI work and posted callbacks from worker threads run while the test
                // waits.
                Application.DoEvents();
                CloseDialogs();
                Thread.Sleep(20);
            }
            // Checked again after the loop so that a timeout fails the test instead of returning
            // quietly.
            Assert.True(done());
        }

        private void PumpFor(int ms)
        {
            Stopwatch clock = Stopwatch.StartNew();
            // Pump's own 20 s timeout is larger than any wait used here, so this only asserts at
            // the end.
            Pump(() => clock.ElapsedMilliseconds >= ms);
        }

        private void CloseDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray())
            {
                // The main form, hidden forms and forms without a handle are skipped; Add returns
                // false for a dialog already seen.
                if (dialog != m_form && dialog.Visible && dialog.IsHandleCreated && m_dialogs.Add(dialog))
                {
                    // Posted rather than called, so Close runs from the dialog's own message loop
                    // once ShowDialog is running.
                    dialog.BeginInvoke(new Action(dialog.Close));
                }
            }
        }

        private void Convert()
        {
            // Waits until the start has listed both charts, which are checked by default.
            Pump(() => InList.Items.Count == 2);
            Click("Конвертировать выбранные карты");
            Pump(() => GisList.Items.Count == 2);
        }

        /// <summary>
        /// The atlas holds one map path per line.
        /// </summary>
        private string[] Atlas => File.ReadAllLines(Path.Combine(m_outPath, "altlas.atl"));

        private string[] Zipped()
        {
            using (ZipArchive zip = ZipFile.OpenRead(m_zip))
            {
                return zip.Entries.Select(entry => entry.FullName).OrderBy(name => name).ToArray();
            }
        }

        [Fact]
        public void StartListsTheSavedFolderChecked()
        {
            Pump(() => InList.Items.Count == 2);

            Assert.Equal(new[] { "a.000", Path.Combine("sub", "b.000") },
                InList.Items.Cast<string>().OrderBy(name => name));
            Assert.Equal(2, InList.CheckedItems.Count);
            Assert.False(File.Exists(Path.Combine(m_outPath, "old.sit")));
            Assert.True(Directory.Exists(Path.GetDirectoryName(m_zip)));
        }

        [Fact]
        public void ExtensionComboListsTheFolderAgainAndACancelledChoiceChangesNothing()
        {
            Pump(() => InList.Items.Count == 2);
            File.WriteAllText(Path.Combine(m_inFolder, "c.000"), "chart c");
            ToolStripComboBox combo = (ToolStripComboBox)Find<ToolStrip>("toolStrip1").Items["m_comboExtInFile"];
            // Calling the protected raiser fires SelectedIndexChanged without changing the
            // selection; the test expects the folder to be read again and the new c.000 to appear.
            typeof(ToolStripComboBox).GetMethod("OnSelectedIndexChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(combo, new object[] { EventArgs.Empty });
            Pump(() => InList.Items.Count == 3);

            // The folder dialog is closed as soon as it shows, as Cancel does.
            System.Windows.Forms.Timer cancel = new System.Windows.Forms.Timer { Interval = 200 };
            // The timer ticks inside the folder dialog's modal loop, since Click blocks until it
            // closes.
            cancel.Tick += (sender, e) => CloseDialogs();
            cancel.Start();
            Click("Выбор каталога с S57 картами");
            cancel.Stop();

            // The folder dialog is the only dialog seen, and the saved folder and list stay as
            // they were.
            Assert.Single(m_dialogs);
            Assert.Equal(m_inFolder, new ConvToGis.Properties.Settings().InFolder);
            Assert.Equal(3, InList.Items.Count);
        }

        [Fact]
        public void ConvertMakesMapsAtlasAndZipAndOpensTheView()
        {
            Convert();

            string[] maps = { Path.Combine(m_outPath, "a.sit"), Path.Combine(m_outPath, "b.sit") };
            Assert.All(maps, map => Assert.True(File.Exists(map)));
            // Both checked charts, one in a subfolder, become maps side by side in the output
            // folder and in the atlas.
            Assert.Equal(maps, Atlas.OrderBy(map => map));
            Assert.Equal(new[] { "a.sit", "altlas.atl", "b.sit" }, Zipped());
            // No .log files or LOG folder may remain in the output after conversion.
            Assert.Empty(Directory.GetFiles(m_outPath, "*.log", SearchOption.AllDirectories));
            Assert.False(Directory.Exists(Path.Combine(m_outPath, "LOG")));
            Assert.Equal(new[] { "a.sit", "b.sit" }, GisList.Items.Cast<string>().OrderBy(name => name));
            Assert.True(View.Active);
            // One dialog, the report of the conversion.
            Assert.Single(m_dialogs);

            // With nothing checked, nothing is converted, zipped or reported.
            InList.SetItemChecked(0, false);
            InList.SetItemChecked(1, false);
            Click("Конвертировать выбранные карты");
            // Nothing completes here, so the test waits a fixed second and expects no second
            // report.
            PumpFor(1000);
            Assert.Single(m_dialogs);
        }

        [Fact]
        public void DeleteRemovesTheCheckedMapFromFolderAtlasZipAndList()
        {
            Convert();
            // Nothing is checked in the map list yet, so nothing is removed and no dialog appears.
            Click("Удалить выбранные карты");
            PumpFor(500);
            Assert.True(View.Active);
            Assert.Single(m_dialogs);

            GisList.SetItemChecked(GisList.Items.IndexOf("a.sit"), true);
            Click("Удалить выбранные карты");
            Pump(() => GisList.Items.Count == 1);

            Assert.False(File.Exists(Path.Combine(m_outPath, "a.sit")));
            // Only b.sit is left in the atlas and zip.
            Assert.Equal(new[] { Path.Combine(m_outPath, "b.sit") }, Atlas);
            Assert.Equal(new[] { "altlas.atl", "b.sit" }, Zipped());
            Assert.Equal("b.sit", GisList.Items[0]);

            // The LOG folder is gone already: the folder is cleaned and zipped all the same.
            Pump(() => m_dialogs.Count == 2);
            Exception error = null;
            // Binds the form's private callback by name so it can be run again on a folder that
            // has no LOG folder.
            var clean = (AsyncCallback)Delegate.CreateDelegate(typeof(AsyncCallback), m_form, "ClbCleanGisFolder");
            ConvToGis.MyParseFolder.ParseFolder(m_outPath, "*.log", result =>
            {
                // The callback runs on a worker thread, so its exception is caught and stored for
                // the assert below.
                try { clean(result); } catch (Exception e) { error = e; }
            });
            // Success is a third dialog; a stored exception ends the wait early and fails the Null
            // check.
            Pump(() => m_dialogs.Count == 3 || error != null);
            Assert.Null(error);
        }

        [Fact]
        public void ViewZoomsFitsAndPans()
        {
            Convert();
            AxaxcMapView view = View;
            int fitted = view.ViewScale;

            Click("Увеличить масштаб");
            // Zoom in halves the scale; zoom out doubles it, so an odd fitted scale comes back one
            // less, e.g. 12345 becomes 6172, then 12344.
            Assert.Equal(fitted / 2, view.ViewScale);
            Click("Уменьшить масштаб");
            Assert.Equal(fitted / 2 * 2, view.ViewScale);

            MethodInfo wndProc = typeof(ConvToGis.ConvToGis).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // Wheel delta sits in the high word of wParam: +120 expects 10000 / 1.1 truncated to
            // 9090; -120, as does 0xFF88 read as a signed short, expects 10000 * 1.1 = 11000; zero
            // delta is expected to zoom out as well.
            var wheel = new Dictionary<long, int> { { 120 << 16, 9090 }, { -120 << 16, 11000 }, { 0xFF880000L, 11000 }, { 0, 11000 } };
            foreach (KeyValuePair<long, int> turn in wheel)
            {
                view.ViewScale = 10000;
                // The form's WndProc is expected to handle the mouse-wheel message 0x20A itself
                // and rescale the view.
                wndProc.Invoke(m_form, new object[] { Message.Create(m_form.Handle, 0x20A, new IntPtr(turn.Key), IntPtr.Zero) });
                Assert.Equal(turn.Value, view.ViewScale);
            }

            MethodInfo mouse(string name) => typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
            void drag(MouseButtons button)
            {
                mouse("OnMouseDown").Invoke(view, new object[] { new MouseEventArgs(button, 1, 10, 10, 0) });
                mouse("OnMouseMove").Invoke(view, new object[] { new MouseEventArgs(button, 0, 30, 25, 0) });
                mouse("OnMouseUp").Invoke(view, new object[] { new MouseEventArgs(button, 1, 30, 25, 0) });
            }
            // A right-button drag is expected to leave the view where it is.
            drag(MouseButtons.Right);
            Assert.Equal(0, view.MapLeft);
            drag(MouseButtons.Left);
            // A left drag from (10,10) to (30,25) moves the view by the mouse shift, so MapLeft =
            // 0 - 20 and MapTop = 0 - 15.
            Assert.Equal(-20, view.MapLeft);
            Assert.Equal(-15, view.MapTop);

            Click("Вся ката в окне");
            // Fit restores the scale found after conversion and resets both offsets to zero.
            Assert.Equal(fitted, view.ViewScale);
            Assert.Equal(0, view.MapLeft);
            Assert.Equal(0, view.MapTop);
        }

        [Fact]
        public void AboutOpensAndOkClosesIt()
        {
            string title = null;
            System.Windows.Forms.Timer ok = new System.Windows.Forms.Timer { Interval = 200 };
            // Fires inside the About dialog's modal loop; it stops itself first so it acts only
            // once.
            ok.Tick += (sender, e) =>
            {
                ok.Stop();
                ConvToGis.About about = Application.OpenForms.OfType<ConvToGis.About>().Single();
                title = about.Text;
                about.AcceptButton.PerformClick();
            };
            ok.Start();
            Click("О программе ConvToGis");

            Assert.Equal("О программе ConvToGis", title);
            // Clicking OK returns from ShowDialog and leaves no About form open.
            Assert.Empty(Application.OpenForms.OfType<ConvToGis.About>());
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Click("Выход");
            Pump(() => m_form.IsDisposed);
        }

        [Fact]
        public void ConversionGroupsChartsByFolderAndReportsPercentOfAll()
        {
            Directory.CreateDirectory(Path.Combine(m_inFolder, "two"));
            var charts = new List<string> { "x", Path.Combine("two", "y"), "z" }
                .Select(name => Path.Combine(m_inFolder, name + ".000")).ToList();
            charts.ForEach(chart => File.WriteAllText(chart, "chart"));
            var progress = new List<string>();
            var done = new ManualResetEvent(false);

            var convert = new ConvToGis.MyLoadS57ToMap(new AxaxMapDataConversion());
            convert.LoadS57ToMapProgress += (percent, path) => progress.Add(percent + " " + path);
            convert.LoadS57ToMap(charts, Path.Combine(m_inFolder, "out"), result => done.Set());

            Assert.True(done.WaitOne(10000));
            // Charts are grouped by folder, so two/y comes last; each percent is done over all
            // charts in integer division: 1*100/3 = 33, 2*100/3 = 66, 3*100/3 = 100.
            Assert.Equal(new[] { "33 " + charts[0], "66 " + charts[2], "100 " + charts[1] }, progress);
        }

        [Fact]
        public void ParsingAMissingFolderStartsNoWork()
        {
            var called = new ManualResetEvent(false);
            ConvToGis.MyParseFolder.ParseFolder(Path.Combine(m_inFolder, "missing"), "*.000", result => called.Set());
            // A missing folder never calls the callback; one second is taken as long enough to
            // show that.
            Assert.False(called.WaitOne(1000));
        }
    }
}
