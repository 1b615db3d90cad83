// Stand-in for the GIS engine's ActiveX controls (the interop namespaces axGisToolKit, AxaxGisToolKit
// and AxaxfGisToolKit). The engine is commercial and can't be had here, and Mono's AxHost can't host
// ActiveX: each control derives from Control and does the plain work that the program's code needs
// on real files. Only the members that ConvToGis calls are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace axGisToolKit
{
    public enum TxAtlsType
    {
        ATLASPRE
    }
}

namespace AxaxfGisToolKit
{
    public class AxaxfMapWorkSet : AxaxGisToolKit.AxGisControl
    {
        internal static int Regime { get; private set; }

        public void SetupRegime(int regime) => Regime = regime;
    }
}

namespace AxaxGisToolKit
{
    /// <summary>
    /// What the engine's controls share as the designer sets them up. The service controls are not
    /// seen at run time.
    /// </summary>
    public class AxGisControl : Control, ISupportInitialize
    {
        public AxGisControl()
        {
            Visible = false;
        }

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Appends a line to LOG\name.log in the folder the engine wrote to.</summary>
        protected static void WriteLog(string folder, string name, string text)
        {
            string log = Path.Combine(folder, "LOG");
            Directory.CreateDirectory(log);
            File.AppendAllText(Path.Combine(log, name + ".log"), text + Environment.NewLine);
        }
    }

    /// <summary>The engine's settings, global to the process: the other controls read them.</summary>
    public class AxaxGisProperty : AxGisControl
    {
        internal static string RscPath { get; private set; } = "";
        internal static string ShellPath { get; private set; } = "";
        internal static string GisAccessPath { get; private set; } = "";
        internal static int Language { get; private set; }

        public void mapSetCommonRscPath(string path) => RscPath = path;

        public void mapSetPathShell(string path) => ShellPath = path;

        public void mapSetPathShellForGisAccess() => GisAccessPath = ShellPath;

        public void mapSetMapAccessLanguage(int language) => Language = language;
    }

    public class AxaxMapDataConversion : AxGisControl
    {
        public object cMapView { get; set; }

        /// <summary>
        /// Writes the map file at target: a header naming the map, the source chart and the
        /// classifier, then the chart's own bytes. The conversion is logged under LOG beside it.
        /// </summary>
        public void LoadS57ToMap(string source, ref string target, string rsc, string name, int flags)
        {
            string folder = Path.GetDirectoryName(target);
            Directory.CreateDirectory(folder);
            using (FileStream map = File.Create(target))
            {
                byte[] header = Encoding.UTF8.GetBytes(String.Format("MAP {0}\nS57 {1}\nRSC {2}\n", name, source,
                    Path.Combine(AxaxGisProperty.RscPath, rsc)));
                map.Write(header, 0, header.Length);
                using (FileStream chart = File.OpenRead(source))
                {
                    chart.CopyTo(map);
                }
            }
            WriteLog(folder, name, String.Format("{0} -> {1}", source, target));
        }
    }

    /// <summary>An atlas file is the list of its maps, one path a line.</summary>
    public class AxaxMapAtlas : AxGisControl
    {
        private readonly List<string> m_maps = new List<string>();
        private string m_path;

        public void CreateAtlas(string path, string rsc, axGisToolKit.TxAtlsType type)
        {
            m_path = path;
            m_maps.Clear();
        }

        public void OpenAtlas(string path)
        {
            CreateAtlas(path, null, axGisToolKit.TxAtlsType.ATLASPRE);
            m_maps.AddRange(File.ReadAllLines(path));
        }

        public void AddItem(string map)
        {
            if (!m_maps.Contains(map))
            {
                m_maps.Add(map);
            }
        }

        public void CloseAtlas()
        {
            File.WriteAllLines(m_path, m_maps);
            WriteLog(Path.GetDirectoryName(m_path), Path.GetFileNameWithoutExtension(m_path),
                String.Format("{0}: {1} maps", m_path, m_maps.Count));
        }
    }

    public class IaxMapViewEvents_MouseEvent
    {
        public int button;
        public int x;
        public int y;
    }

    public class IaxMapViewEvents_OnMouseDownEvent : IaxMapViewEvents_MouseEvent
    {
    }

    public class IaxMapViewEvents_OnMouseUpEvent : IaxMapViewEvents_MouseEvent
    {
    }

    public class IaxMapViewEvents_OnMouseMoveEvent : IaxMapViewEvents_MouseEvent
    {
    }

    public delegate void IaxMapViewEvents_OnMouseDownEventHandler(object sender, IaxMapViewEvents_OnMouseDownEvent e);
    public delegate void IaxMapViewEvents_OnMouseUpEventHandler(object sender, IaxMapViewEvents_OnMouseUpEvent e);
    public delegate void IaxMapViewEvents_OnMouseMoveEventHandler(object sender, IaxMapViewEvents_OnMouseMoveEvent e);

    /// <summary>
    /// Not a renderer: each open map is drawn as a framed square of MapSize map units with its name,
    /// side by side in one row, shifted by MapLeft/MapTop pixels, at 1:ViewScale.
    /// </summary>
    public class AxaxcMapView : AxGisControl
    {
        private const long MapSize = 10000000;

        private readonly List<string> m_maps = new List<string>();
        private int m_viewScale = 100000;
        private int m_mapLeft;
        private int m_mapTop;

        public new event IaxMapViewEvents_OnMouseDownEventHandler OnMouseDown;
        public new event IaxMapViewEvents_OnMouseUpEventHandler OnMouseUp;
        public new event IaxMapViewEvents_OnMouseMoveEventHandler OnMouseMove;

        public AxaxcMapView()
        {
            Visible = true;
            BackColor = Color.White;
            DoubleBuffered = true;
            MouseDown += (sender, e) => OnMouseDown?.Invoke(this, Event<IaxMapViewEvents_OnMouseDownEvent>(e));
            MouseUp += (sender, e) => OnMouseUp?.Invoke(this, Event<IaxMapViewEvents_OnMouseUpEvent>(e));
            MouseMove += (sender, e) => OnMouseMove?.Invoke(this, Event<IaxMapViewEvents_OnMouseMoveEvent>(e));
        }

        public object C_CONTAINER => this;

        public bool Active => m_maps.Count > 0;

        public int ViewScale
        {
            get => m_viewScale;
            set { m_viewScale = Math.Max(1, value); Invalidate(); }
        }

        public int MapLeft
        {
            get => m_mapLeft;
            set { m_mapLeft = value; Invalidate(); }
        }

        public int MapTop
        {
            get => m_mapTop;
            set { m_mapTop = value; Invalidate(); }
        }

        public void MapOpen(string path, bool show)
        {
            MapClose();
            AppendData(path, 0);
        }

        public void AppendData(string path, int mode)
        {
            m_maps.Add(path);
            Invalidate();
        }

        public void MapClose()
        {
            m_maps.Clear();
            Invalidate();
        }

        public void ShowAllMapInWindow()
        {
            long fit = Math.Max(MapSize * m_maps.Count / Math.Max(ClientSize.Width, 1),
                MapSize / Math.Max(ClientSize.Height, 1));
            m_mapLeft = m_mapTop = 0;
            ViewScale = (int)fit + 1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int size = (int)Math.Min(MapSize / m_viewScale, 100000);
            for (int i = 0; i < m_maps.Count; i++)
            {
                Rectangle box = new Rectangle(i * size - m_mapLeft, -m_mapTop, size - 1, size - 1);
                e.Graphics.DrawRectangle(Pens.Navy, box);
                e.Graphics.DrawString(Path.GetFileName(m_maps[i]), Font, Brushes.Navy, box.X + 2, box.Y + 2);
            }
            e.Graphics.DrawString("1:" + m_viewScale, Font, Brushes.Black, 2, ClientSize.Height - Font.Height - 2);
        }

        // Button 0 is the left one.
        private static T Event<T>(MouseEventArgs e) where T : IaxMapViewEvents_MouseEvent, new()
            => new T { button = e.Button == MouseButtons.Left ? 0 : e.Button == MouseButtons.Right ? 1 : 2, x = e.X, y = e.Y };
    }
}
