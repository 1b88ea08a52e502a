// Plain stand-in for the SPC plot ActiveX control, which is not on these machines: the class that
// the AxHost stand-in creates for AxSPCPlot's CLSID. It keeps spectra, reads and writes them in
// the SPC layout, computes and notifies, but draws nothing: the renderer is not rebuilt. Every
// answer is computed from what its callers gave it. A failed call throws COMException (E_FAIL)
// with a message, as a failed COM call reaches .NET.
//
// The codes and readings it chose:
// - Properties keep the value last set, from the starting values below; Defaults() restores
//   them. DataNumSlots counts the slots holding data and cannot be set. DataSlot is the current
//   slot; setting it selects another. DataFile is the current slot's file name, and setting it
//   opens that file; setting DataURL opens that URL; DataBlob is the current slot as SPC bytes,
//   null without data, and setting it opens such bytes. The Count* properties count notifications
//   (below); setting one sets its count.
// - Slots are numbered from 1 up to DataMaxSlots; a new slot takes the lowest free number and
//   becomes current. A slot argument of 0 means the current slot. Subfiles, W planes and log
//   lines are numbered from 1. A plane is a distinct W value, in the order of the subfiles;
//   choosing one makes its first subfile current.
// - CreateSpc and CreateSpcEx: pfilen is the slot's file name; max, room for later points, is not
//   used, as the arrays grow. AddPoints: func 1 adds the points as a new subfile at Z zval (X from
//   pxv, else the current subfile's X); any other func appends them to the current subfile (X from
//   pxv, else continuing at its last X step). GetMatrix: func and oper are not used, and every
//   subfile must have the same number of points.
// - AddLogTextLine keeps "user: txt" (txt alone without a user); mode is not used. Info texts and
//   values are kept by mode and parm (empty and 0 when never set); files do not carry them.
// - OpenFile: mode 1 replaces the current slot, any other mode adds a slot; off skips that many
//   subfiles and max takes at most that many (0: all). SaveFile, SaveBlob and GetSPCData write the
//   current slot: nsub 0 all subfiles, else that subfile; ver 0 or 0x4B, the only format written.
//   Y is written as floats, X as an array only when it is not evenly spaced, and all subfiles
//   must share one X. pcvt names a converter: there is none, so only an empty name works.
//   SaveURL sends the current slot to purl, or to pfilen taken relative to purl when pfilen is
//   given. SaveClipboard puts the bytes under the format "SPC"; add nonzero keeps the clipboard's
//   other formats. AskFile: mode 0 asks for a file to open, any other mode for one to save.
// - Calc*: oper 0 adds, 1 subtracts, 2 multiplies, 3 divides, element by element.
// - AutoScale sets both axes to the slot's range, whatever the mode. NextPeak looks in the current
//   subfile of the current slot, in order of X; mode is not used, and where there is no peak the
//   cursor stays. Button: 1 AutoScale of the current slot, 2 next slot, 3 previous slot, 4 the
//   next peak after the cursor at or above PeaksLevel. GetStatusText: mode is not used.
// - Event msg codes, which are also ResourceText codes: 1 load (CountLoads), 2 change of data,
//   log, info, style or notes (CountChanges), 3 axis change (CountZooms), 4 cursor move
//   (CountCursorMoves), 5 status or message: saved, redrawn, printed, error box
//   (CountStatusChanges), 6 slot added or removed (CountSlots), 7 current slot, subfile or plane
//   chosen (CountSlotChanges). wparm is the slot concerned, lparm its number of subfiles, val the
//   count's new value, txt the file name or text concerned.
namespace SPCLib
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// The stand-in control: keeps spectra in slots and notifies its connected event sinks.
    /// </summary>
    [Guid("5d48aacf-fce8-11d0-a86d-9a560342d41a")]
    public class SPCPlot : ISPCPlot, IConnectionPointContainer
    {

        private const int MessageLoad = 1;

        private const int MessageChange = 2;

        private const int MessageZoom = 3;

        private const int MessageCursor = 4;

        private const int MessageStatus = 5;

        private const int MessageSlots = 6;

        private const int MessageSlotChange = 7;

        /// <summary>
        /// The text of each code the stand-in reports, by code.
        /// </summary>
        private static readonly string[] Texts = new string[] {
                "", "Data loaded", "Data changed", "Axes changed", "Cursor moved", "Status", "Slots added or removed", "Current slot changed"};

        /// <summary>
        /// The properties' starting values where they are not 0; Defaults() returns to them.
        /// </summary>
        private static readonly Dictionary<string, object> StartingValues = new Dictionary<string, object> {
                { "BackColor", 0xFFFFFFu }, { "FillColor", 0xFFFFFFu }, { "DataLineColor", 0xFF0000u }, { "CursorColor", 0x0000FFu },
                { "PeaksLabelColor", 0x800000u }, { "Data3DSurfaceColor", 0xC0C0C0u }, { "Data3DUnderColor", 0x808080u },
                { "Caption", "" }, { "DataURL", "" }, { "DataUploadURL", "" }, { "FontName", "Arial" }, { "FontHeight", 12 },
                { "AxisXRight", 1.0 }, { "AxisYTop", 1.0 }, { "AxisZBack", 1.0 }, { "AxisWEnd", 1.0 }, { "DataMaxSlots", 16 },
                { "DataLineWidth", 1 }, { "AxisLineWidth", 1 }, { "Data3DLineWidth", 1 }, { "AxisTickLength", 5 },
                { "AxisNumSigs", 6 }, { "AxisNumWidth", 10 }, { "PeaksNumSigs", 6 }, { "PeaksNumWidth", 10 },
                { "MouseZoomSens", 1.0 }, { "MouseMoveSens", 1.0 }, { "MouseWheelSens", 1.0 }, { "PeaksSens", 1.0 },
                { "SPCTimeDate", new DateTime(1899, 12, 30) }};

        /// <summary>
        /// The properties set since the start or the last Defaults(), by name.
        /// </summary>
        private Dictionary<string, object> settings = new Dictionary<string, object>();

        /// <summary>
        /// The slots holding data, by number.
        /// </summary>
        private SortedDictionary<int, Slot> slots = new SortedDictionary<int, Slot>();

        /// <summary>
        /// The current slot's number; 0 while no slot holds data.
        /// </summary>
        private int current;

        /// <summary>
        /// The notifications counted so far, by event msg code.
        /// </summary>
        private int[] counts = new int[8];

        private EventConnectionPoint connectionPoint;

        public SPCPlot()
        {
            this.connectionPoint = new EventConnectionPoint(this);
        }

        public uint BackColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public uint FillColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public uint ForeColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public string Caption { get { return this.Get<string>(); } set { this.Set(value); } }
        public int Appearance { get { return this.Get<int>(); } set { this.Set(value); } }
        public double AxisXLeft { get { return this.Get<double>(); } set { this.Set(value); } }
        public double AxisXRight { get { return this.Get<double>(); } set { this.Set(value); } }
        public double AxisYBottom { get { return this.Get<double>(); } set { this.Set(value); } }
        public double AxisYTop { get { return this.Get<double>(); } set { this.Set(value); } }
        public int ControlOptions { get { return this.Get<int>(); } set { this.Set(value); } }
        public string DataUploadURL { get { return this.Get<string>(); } set { this.Set(value); } }
        public double AxisZFront { get { return this.Get<double>(); } set { this.Set(value); } }
        public double AxisZBack { get { return this.Get<double>(); } set { this.Set(value); } }
        public double AxisWBegin { get { return this.Get<double>(); } set { this.Set(value); } }
        public double AxisWEnd { get { return this.Get<double>(); } set { this.Set(value); } }
        public double CursorXPos { get { return this.Get<double>(); } set { this.Set(value); } }
        public double CursorYPos { get { return this.Get<double>(); } set { this.Set(value); } }
        public double CursorZPos { get { return this.Get<double>(); } set { this.Set(value); } }
        public double CursorWPos { get { return this.Get<double>(); } set { this.Set(value); } }
        public int DataMaxSlots { get { return this.Get<int>(); } set { this.Set(value); } }
        public int DataOverlay { get { return this.Get<int>(); } set { this.Set(value); } }
        public int DataCycleOverlay { get { return this.Get<int>(); } set { this.Set(value); } }
        public int CursorDisplay { get { return this.Get<int>(); } set { this.Set(value); } }
        public int CursorPullBox { get { return this.Get<int>(); } set { this.Set(value); } }
        public int CursorPullBoxLeft { get { return this.Get<int>(); } set { this.Set(value); } }
        public int CursorPullBoxTop { get { return this.Get<int>(); } set { this.Set(value); } }
        public int CursorPullBoxRight { get { return this.Get<int>(); } set { this.Set(value); } }
        public int CursorPullBoxBottom { get { return this.Get<int>(); } set { this.Set(value); } }
        public int DataPlotFormat { get { return this.Get<int>(); } set { this.Set(value); } }
        public int ControlStyle { get { return this.Get<int>(); } set { this.Set(value); } }
        public int MouseZoomMode { get { return this.Get<int>(); } set { this.Set(value); } }
        public int MouseAxisClickMode { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisAutoscale { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisFlipX { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisTitles { get { return this.Get<int>(); } set { this.Set(value); } }
        public int ControlCaptionType { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisGrid { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisStyle { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisLabelSpacing { get { return this.Get<int>(); } set { this.Set(value); } }
        public int ControlContourScale { get { return this.Get<int>(); } set { this.Set(value); } }
        public int DataResamp { get { return this.Get<int>(); } set { this.Set(value); } }
        public int PrintType { get { return this.Get<int>(); } set { this.Set(value); } }
        public int ControlBoxEdge { get { return this.Get<int>(); } set { this.Set(value); } }
        public int ControlBoxWide { get { return this.Get<int>(); } set { this.Set(value); } }
        public double ControlBoxLeft { get { return this.Get<double>(); } set { this.Set(value); } }
        public double ControlBoxTop { get { return this.Get<double>(); } set { this.Set(value); } }
        public double ControlBoxRight { get { return this.Get<double>(); } set { this.Set(value); } }
        public double ControlBoxBottom { get { return this.Get<double>(); } set { this.Set(value); } }
        public double MouseZoomSens { get { return this.Get<double>(); } set { this.Set(value); } }
        public double MouseMoveSens { get { return this.Get<double>(); } set { this.Set(value); } }
        public double MouseWheelSens { get { return this.Get<double>(); } set { this.Set(value); } }
        public int PeaksDisplayMode { get { return this.Get<int>(); } set { this.Set(value); } }
        public uint PeaksLabelColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public double PeaksSens { get { return this.Get<double>(); } set { this.Set(value); } }
        public double PeaksLevel { get { return this.Get<double>(); } set { this.Set(value); } }
        public int DataLineWidth { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisLineWidth { get { return this.Get<int>(); } set { this.Set(value); } }
        public int DataLineType { get { return this.Get<int>(); } set { this.Set(value); } }
        public uint DataLineColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public uint CursorColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public uint AxisLineColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public uint AxisTextColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public uint AxisTitleColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public int AxisXTicks { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisXUnlab { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisYTicks { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisYUnlab { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisZTicks { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisZUnlab { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisNumSigs { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisNumWidth { get { return this.Get<int>(); } set { this.Set(value); } }
        public int PeaksNumSigs { get { return this.Get<int>(); } set { this.Set(value); } }
        public int PeaksNumWidth { get { return this.Get<int>(); } set { this.Set(value); } }
        public int AxisTickLength { get { return this.Get<int>(); } set { this.Set(value); } }
        public int FontFull { get { return this.Get<int>(); } set { this.Set(value); } }
        public int FontHalf { get { return this.Get<int>(); } set { this.Set(value); } }
        public int FontHeight { get { return this.Get<int>(); } set { this.Set(value); } }
        public int FontFamily { get { return this.Get<int>(); } set { this.Set(value); } }
        public int FontBold { get { return this.Get<int>(); } set { this.Set(value); } }
        public int FontItalic { get { return this.Get<int>(); } set { this.Set(value); } }
        public string FontName { get { return this.Get<string>(); } set { this.Set(value); } }
        public int Data3DMovement { get { return this.Get<int>(); } set { this.Set(value); } }
        public object Data3DCamera { get { return this.Get<object>(); } set { this.Set(value); } }
        public int Data3DSurfaceStyle { get { return this.Get<int>(); } set { this.Set(value); } }
        public int Data3DHiForm { get { return this.Get<int>(); } set { this.Set(value); } }
        public float Data3DShine { get { return this.Get<float>(); } set { this.Set(value); } }
        public float Data3DGlow { get { return this.Get<float>(); } set { this.Set(value); } }
        public uint Data3DSurfaceColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public uint Data3DWireColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public uint Data3DUnderColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public int Data3DMaxXPts { get { return this.Get<int>(); } set { this.Set(value); } }
        public int Data3DMaxZPts { get { return this.Get<int>(); } set { this.Set(value); } }
        public uint Data3DXLineColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public int Data3DXLineType { get { return this.Get<int>(); } set { this.Set(value); } }
        public uint Data3DZLineColor { get { return this.Get<uint>(); } set { this.Set(value); } }
        public int Data3DZLineType { get { return this.Get<int>(); } set { this.Set(value); } }
        public int Data3DZPts2Avg { get { return this.Get<int>(); } set { this.Set(value); } }
        public int Data3DLineWidth { get { return this.Get<int>(); } set { this.Set(value); } }
        public float DataContourSurface { get { return this.Get<float>(); } set { this.Set(value); } }
        public float DataContourTopColor { get { return this.Get<float>(); } set { this.Set(value); } }
        public float DataContourLowColor { get { return this.Get<float>(); } set { this.Set(value); } }
        public int DataContourMidColor { get { return this.Get<int>(); } set { this.Set(value); } }
        public int DataContourLevels { get { return this.Get<int>(); } set { this.Set(value); } }
        public int DataContourGradient { get { return this.Get<int>(); } set { this.Set(value); } }
        public object DataContourBands { get { return this.Get<object>(); } set { this.Set(value); } }
        public int ControlNoPaint { get { return this.Get<int>(); } set { this.Set(value); } }
        public int MouseEventStyle { get { return this.Get<int>(); } set { this.Set(value); } }
        public int TwoDigitY2K { get { return this.Get<int>(); } set { this.Set(value); } }
        public DateTime SPCTimeDate { get { return this.Get<DateTime>(); } set { this.Set(value); } }

        public int CountLoads { get { return this.counts[MessageLoad]; } set { this.counts[MessageLoad] = value; } }
        public int CountChanges { get { return this.counts[MessageChange]; } set { this.counts[MessageChange] = value; } }
        public int CountZooms { get { return this.counts[MessageZoom]; } set { this.counts[MessageZoom] = value; } }
        public int CountCursorMoves { get { return this.counts[MessageCursor]; } set { this.counts[MessageCursor] = value; } }
        public int CountStatusChanges { get { return this.counts[MessageStatus]; } set { this.counts[MessageStatus] = value; } }
        public int CountSlots { get { return this.counts[MessageSlots]; } set { this.counts[MessageSlots] = value; } }
        public int CountSlotChanges { get { return this.counts[MessageSlotChange]; } set { this.counts[MessageSlotChange] = value; } }

        public int DataNumSlots {
            get {
                return this.slots.Count;
            }
            set {
                throw Fail("DataNumSlots counts the slots holding data; it cannot be set.");
            }
        }

        public int DataSlot {
            get {
                return this.current;
            }
            set {
                Slot data = this.Find(value);
                this.current = this.Number(value);
                this.Notify(MessageSlotChange, this.current, data.FileName);
            }
        }

        public string DataFile {
            get {
                return (this.slots.Count == 0) ? "" : this.Find(0).FileName;
            }
            set {
                this.OpenFile(0, value, "", 0, 0);
            }
        }

        public string DataURL {
            get {
                return this.Get<string>();
            }
            set {
                this.OpenURL(value, "", 0, 0);
                this.Set(value);
            }
        }

        public object DataBlob {
            get {
                return (this.slots.Count == 0) ? null : this.Save("", 0, 0);
            }
            set {
                this.SetSPCData(value);
            }
        }

        public void Defaults()
        {
            this.settings.Clear();
        }

        public void CreateSpc(string pfilen, ref object pyv, int ytype, double xbeg, double xend, int xtype, int max)
        {
            object none = null;
            this.CreateSpcEx(pfilen, ref pyv, ytype, ref none, xbeg, xend, xtype, ref none, 0.0, 0.0, 0, ref none, 0.0, 0.0, 0, max);
        }

        public void CreateSpcEx(string pfilen, ref object pyv, int ytype, ref object pxv, double xbeg, double xend, int xtype, ref object pzv, double zbeg, double zend, int ztype, ref object pwv, double wbeg, double wend, int wtype, int max)
        {
            List<double[]> rows = Rows(pyv);
            int points = rows[0].Length;
            double[] x = (pxv is Array) ? Values(pxv) : Even(xbeg, xend, points);
            double[] z = (pzv is Array) ? Values(pzv) : Even(zbeg, zend, rows.Count);
            double[] w = (pwv is Array) ? Values(pwv) : Even(wbeg, wend, rows.Count);
            if (((points == 0) || (x.Length != points) || (z.Length != rows.Count) || (w.Length != rows.Count))) {
                throw Fail("CreateSpcEx needs points, and as many X as points and as many Z and W as subfiles.");
            }
            Slot data = new Slot();
            data.FileName = pfilen ?? "";
            data.XType = xtype;
            data.YType = ytype;
            data.ZType = ztype;
            data.WType = wtype;
            for (int index = 0; index < rows.Count; index++) {
                data.Subfiles.Add(new Subfile((double[])x.Clone(), rows[index], z[index], w[index]));
            }
            this.Notify(MessageChange, this.Add(data), data.FileName);
        }

        public void AddPoints(int slot, int func, ref object pyv, ref object pxv, double zval)
        {
            Slot data = this.Find(slot);
            Subfile subfile = data.CurrentSubfile;
            double[] y = Values(pyv);
            double[] x;
            if ((pxv is Array)) {
                x = Values(pxv);
            }
            else if ((func == 1)) {
                x = (double[])subfile.X.Clone();
            }
            else {
                int last = subfile.X.Length - 1;
                double step = (last > 0) ? (subfile.X[last] - subfile.X[last - 1]) : 1.0;
                x = Enumerable.Range(1, y.Length).Select(index => subfile.X[last] + (step * index)).ToArray();
            }
            if ((x.Length != y.Length)) {
                throw Fail("AddPoints needs as many X as Y values.");
            }
            if ((func == 1)) {
                data.Subfiles.Add(new Subfile(x, y, zval, subfile.W));
                data.CurrentIndex = data.Subfiles.Count - 1;
            }
            else {
                subfile.X = subfile.X.Concat(x).ToArray();
                subfile.Y = subfile.Y.Concat(y).ToArray();
            }
            this.Notify(MessageChange, this.Number(slot), data.FileName);
        }

        public void SetSubfileNumber(int slot, int nsub)
        {
            Slot data = this.Find(slot);
            if (((nsub < 1) || (nsub > data.Subfiles.Count))) {
                throw Fail(string.Format("There is no subfile {0}; the slot holds {1}.", nsub, data.Subfiles.Count));
            }
            data.CurrentIndex = nsub - 1;
            this.Notify(MessageSlotChange, this.Number(slot), data.FileName);
        }

        public void SetPlaneNumber(int slot, int nplane)
        {
            Slot data = this.Find(slot);
            List<double> planes = data.Subfiles.Select(subfile => subfile.W).Distinct().ToList();
            if (((nplane < 1) || (nplane > planes.Count))) {
                throw Fail(string.Format("There is no plane {0}; the slot holds {1}.", nplane, planes.Count));
            }
            data.CurrentIndex = data.Subfiles.FindIndex(subfile => (subfile.W == planes[nplane - 1]));
            this.Notify(MessageSlotChange, this.Number(slot), data.FileName);
        }

        public void GetSubfile(int slot, out object pyv, out object pxv, out double pzval, out int pnpts)
        {
            Slot data = this.Find(slot);
            Subfile subfile = data.CurrentSubfile;
            pyv = subfile.Y.Clone();
            pxv = subfile.X.Clone();
            pzval = subfile.Z;
            pnpts = subfile.Y.Length;
        }

        public void GetMatrix(int slot, int func, int oper, out object pyv, out object pxv, out object pzv, ref int pxpts, ref double pxbeg, ref double pxend, ref int pzpts, ref double pzbeg, ref double pzend)
        {
            Slot data = this.Find(slot);
            double[] x = data.Subfiles[0].X;
            if (data.Subfiles.Any(subfile => (subfile.Y.Length != x.Length))) {
                throw Fail("The subfiles differ in their number of points, so they make no matrix.");
            }
            double[,] matrix = new double[data.Subfiles.Count, x.Length];
            for (int row = 0; row < data.Subfiles.Count; row++) {
                for (int column = 0; column < x.Length; column++) {
                    matrix[row, column] = data.Subfiles[row].Y[column];
                }
            }
            double[] z = data.Subfiles.Select(subfile => subfile.Z).ToArray();
            pyv = matrix;
            pxv = x.Clone();
            pzv = z;
            pxpts = x.Length;
            pxbeg = x[0];
            pxend = x[x.Length - 1];
            pzpts = z.Length;
            pzbeg = z[0];
            pzend = z[z.Length - 1];
        }

        public void CloseFile(int slot)
        {
            Slot data = this.Find(slot);
            int number = this.Number(slot);
            this.slots.Remove(number);
            if ((number == this.current)) {
                this.current = (this.slots.Count == 0) ? 0 : this.slots.Keys.First();
            }
            this.Notify(MessageSlots, number, data.FileName);
        }

        public void AddLogTextLine(int slot, int mode, string txt, string user)
        {
            Slot data = this.Find(slot);
            data.LogLines.Add(string.IsNullOrEmpty(user) ? txt : (user + ": " + txt));
            this.Notify(MessageChange, this.Number(slot), txt);
        }

        public void GetLogTextLine(int slot, int line, out string pstr, out int pnum)
        {
            Slot data = this.Find(slot);
            pnum = data.LogLines.Count;
            pstr = ((line >= 1) && (line <= pnum)) ? data.LogLines[line - 1] : "";
        }

        public void SetFileInfoText(int slot, int mode, string str)
        {
            Slot data = this.Find(slot);
            data.InfoTexts[mode] = str;
            this.Notify(MessageChange, this.Number(slot), str);
        }

        public void GetFileInfoText(int slot, int mode, out string pstr)
        {
            if (!this.Find(slot).InfoTexts.TryGetValue(mode, out pstr)) {
                pstr = "";
            }
        }

        public void SetFileInfoValue(int slot, int parm, double value)
        {
            Slot data = this.Find(slot);
            data.InfoValues[parm] = value;
            this.Notify(MessageChange, this.Number(slot), data.FileName);
        }

        public void GetFileInfoValue(int slot, int parm, out double pvalue)
        {
            this.Find(slot).InfoValues.TryGetValue(parm, out pvalue);
        }

        public void SetSlotStyle(int slot, int style, uint color)
        {
            Slot data = this.Find(slot);
            data.Style = style;
            data.Color = color;
            this.Notify(MessageChange, this.Number(slot), data.FileName);
        }

        public void GetSlotStyle(int slot, out int style, out uint color)
        {
            Slot data = this.Find(slot);
            style = data.Style;
            color = data.Color;
        }

        public void OpenFile(int mode, string pfilen, string pcvt, int off, int max)
        {
            this.Open(mode, pfilen, pcvt, Outside(() => File.ReadAllBytes(pfilen)), off, max);
        }

        public void SaveFile(string pfilen, string pcvt, int nsub, int ver)
        {
            byte[] bytes = this.Save(pcvt, nsub, ver);
            Outside<object>(() => {
                File.WriteAllBytes(pfilen, bytes);
                return null;
            });
            this.Find(0).FileName = pfilen;
            this.Notify(MessageStatus, this.current, pfilen);
        }

        public void OpenBlob(ref object pvar, string pcvt, int off, int max)
        {
            this.Open(0, "", pcvt, pvar, off, max);
        }

        public void SaveBlob(out object pvar, string pcvt, int nsub, int ver)
        {
            pvar = this.Save(pcvt, nsub, ver);
        }

        public void SetSPCData(object data)
        {
            this.Open(0, "", "", data, 0, 0);
        }

        public void GetSPCData(ref object data)
        {
            data = this.Save("", 0, 0);
        }

        public void OpenURL(string purl, string pcvt, int off, int max)
        {
            using (WebClient client = new WebClient()) {
                this.Open(0, purl, pcvt, Outside(() => client.DownloadData(purl)), off, max);
            }
        }

        public void SaveURL(string purl, string pfilen)
        {
            byte[] bytes = this.Save("", 0, 0);
            using (WebClient client = new WebClient()) {
                Outside(() => client.UploadData(string.IsNullOrEmpty(pfilen) ? new Uri(purl) : new Uri(new Uri(purl), pfilen), bytes));
            }
            this.Notify(MessageStatus, this.current, purl);
        }

        public void OpenClipboard()
        {
            System.Windows.Forms.IDataObject clipboard = Clipboard.GetDataObject();
            this.Open(0, "", "", (clipboard == null) ? null : clipboard.GetData("SPC"), 0, 0);
        }

        public void SaveClipboard(int add)
        {
            byte[] bytes = this.Save("", 0, 0);
            DataObject data = new DataObject();
            System.Windows.Forms.IDataObject clipboard = Clipboard.GetDataObject();
            if (((add != 0) && (clipboard != null))) {
                foreach (string format in clipboard.GetFormats()) {
                    data.SetData(format, clipboard.GetData(format));
                }
            }
            data.SetData("SPC", bytes);
            Clipboard.SetDataObject(data, true);
            this.Notify(MessageStatus, this.current, this.Find(0).FileName);
        }

        public void AskFile(int mode)
        {
            using (FileDialog dialog = (mode == 0) ? (FileDialog)new OpenFileDialog() : new SaveFileDialog()) {
                dialog.Filter = "SPC files (*.spc)|*.spc|All files (*.*)|*.*";
                if ((dialog.ShowDialog() != DialogResult.OK)) {
                    return;
                }
                if ((mode == 0)) {
                    this.OpenFile(0, dialog.FileName, "", 0, 0);
                }
                else {
                    this.SaveFile(dialog.FileName, "", 0, 0);
                }
            }
        }

        public void CalcVV(int oper, ref object pleft, ref object pright, ref object pvar)
        {
            pvar = Calculate(oper, Values(pleft), Values(pright));
        }

        public void CalcVS(int oper, ref object pleft, int rights, ref object pvar)
        {
            pvar = Calculate(oper, Values(pleft), this.Find(rights).CurrentSubfile.Y);
        }

        public void CalcSV(int oper, int lefts, ref object pright, ref object pvar)
        {
            pvar = Calculate(oper, this.Find(lefts).CurrentSubfile.Y, Values(pright));
        }

        public void CalcSS(int oper, int lefts, int rights, ref object pvar)
        {
            pvar = Calculate(oper, this.Find(lefts).CurrentSubfile.Y, this.Find(rights).CurrentSubfile.Y);
        }

        public void Text2Float(out double pvalue, string pstr, out int pc)
        {
            Match number = Regex.Match(pstr ?? "", @"^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?");
            pvalue = number.Success ? double.Parse(number.Value, NumberStyles.Float, CultureInfo.InvariantCulture) : 0.0;
            pc = number.Length;
        }

        public void Float2Text(double value, out string pstr, int width, int sigs, out int pc)
        {
            pstr = value.ToString("G" + sigs, CultureInfo.InvariantCulture).PadLeft(width);
            pc = pstr.Length;
        }

        public void AutoScale(int slot, int mode)
        {
            Slot data = this.Find(slot);
            this.AxisXLeft = data.Subfiles.Min(subfile => subfile.X.Min());
            this.AxisXRight = data.Subfiles.Max(subfile => subfile.X.Max());
            this.AxisYBottom = data.Subfiles.Min(subfile => subfile.Y.Min());
            this.AxisYTop = data.Subfiles.Max(subfile => subfile.Y.Max());
            this.Notify(MessageZoom, this.Number(slot), data.FileName);
        }

        public void NextPeak(int mode, double xbegin, double ylevel)
        {
            Slot data = this.Find(0);
            Subfile subfile = data.CurrentSubfile;
            int[] order = Enumerable.Range(0, subfile.X.Length).OrderBy(index => subfile.X[index]).ToArray();
            for (int position = 0; position < order.Length; position++) {
                double y = subfile.Y[order[position]];
                if (((subfile.X[order[position]] > xbegin) && (y >= ylevel)
                            && ((position == 0) || (y > subfile.Y[order[position - 1]]))
                            && order.Skip(position + 1).Select(index => subfile.Y[index]).SkipWhile(value => (value == y)).Take(1).All(value => (value < y)))) {
                    this.CursorXPos = subfile.X[order[position]];
                    this.CursorYPos = y;
                    this.Notify(MessageCursor, this.current, data.FileName);
                    return;
                }
            }
        }

        public void Button(int command)
        {
            switch (command) {
                case 1:
                    this.AutoScale(0, 0);
                    break;
                case 2:
                case 3:
                    this.Find(0);
                    List<int> numbers = this.slots.Keys.ToList();
                    this.DataSlot = numbers[(numbers.IndexOf(this.current) + ((command == 2) ? 1 : (numbers.Count - 1))) % numbers.Count];
                    break;
                case 4:
                    this.NextPeak(0, this.CursorXPos, this.PeaksLevel);
                    break;
                default:
                    throw Fail("There is no button command " + command + ".");
            }
        }

        public void NoteAdd(int mode, int color, double x, double y, double z, string line)
        {
            this.Find(0).Notes.Add(line);
            this.Notify(MessageChange, this.current, line);
        }

        public void GetStatusText(int mode, out string pstatus)
        {
            pstatus = string.Format(CultureInfo.InvariantCulture, "X={0:G6} Y={1:G6}", this.CursorXPos, this.CursorYPos);
            if ((this.slots.Count == 0)) {
                pstatus += ", no data";
            }
            else {
                Slot data = this.Find(0);
                pstatus += string.Format(CultureInfo.InvariantCulture, ", {0}: {1} points", data.FileName, data.CurrentSubfile.Y.Length);
            }
        }

        public void ResourceText(int txtcode, out string ptext)
        {
            ptext = ((txtcode > 0) && (txtcode < Texts.Length)) ? Texts[txtcode] : "";
        }

        public void ErrorBox(int err, int txtcode, string name)
        {
            string text;
            this.ResourceText(txtcode, out text);
            text = string.Format("{0}\n{1}\nError {2}", text, name, err);
            MessageBox.Show(text, this.Caption);
            this.Notify(MessageStatus, this.current, text);
        }

        public void Redraw()
        {
            this.Notify(MessageStatus, this.current, "Redrawn");
        }

        public void PrintOnDC(int parm, int left, int top, int right, int bottom)
        {
            this.Notify(MessageStatus, this.current, "Printed");
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new COMException("The stand-in enumerates no connection points.", unchecked((int)0x80004001));
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if ((riid != typeof(_DISPCPlotEvents).GUID)) {
                throw new COMException("There is no connection point for " + riid.ToString("B") + ".", unchecked((int)0x80040200));
            }
            ppCP = this.connectionPoint;
        }

        /// <summary>
        /// A failed call, as it reaches .NET from COM.
        /// </summary>
        private static COMException Fail(string message)
        {
            return new COMException(message, unchecked((int)0x80004005));
        }

        /// <summary>
        /// Turns the failures of files and URLs into failed calls.
        /// </summary>
        private static T Outside<T>(Func<T> call)
        {
            try {
                return call();
            }
            catch (Exception exception) when ((exception is IOException) || (exception is UnauthorizedAccessException) || (exception is ArgumentException)
                        || (exception is NotSupportedException) || (exception is UriFormatException) || (exception is WebException)) {
                throw Fail(exception.Message);
            }
        }

        private T Get<T>([CallerMemberName] string name = null)
        {
            object value;
            if ((this.settings.TryGetValue(name, out value) || StartingValues.TryGetValue(name, out value))) {
                return (T)value;
            }
            return default(T);
        }

        private void Set(object value, [CallerMemberName] string name = null)
        {
            this.settings[name] = value;
        }

        private int Number(int slot)
        {
            return (slot == 0) ? this.current : slot;
        }

        private Slot Find(int slot)
        {
            Slot data;
            if (!this.slots.TryGetValue(this.Number(slot), out data)) {
                throw Fail(string.Format("Slot {0} holds no data.", this.Number(slot)));
            }
            return data;
        }

        /// <summary>
        /// Puts the data in the lowest free slot and makes it current.
        /// </summary>
        private int Add(Slot data)
        {
            int number = 1;
            while (this.slots.ContainsKey(number)) {
                number++;
            }
            if ((number > this.DataMaxSlots)) {
                throw Fail(string.Format("All {0} slots hold data.", this.DataMaxSlots));
            }
            this.slots[number] = data;
            this.current = number;
            this.Notify(MessageSlots, number, data.FileName);
            return number;
        }

        /// <summary>
        /// Reads SPC bytes into a new slot, or into the current one for mode 1.
        /// </summary>
        private void Open(int mode, string name, string converter, object bytes, int off, int max)
        {
            CheckConverter(converter);
            if (!(bytes is byte[])) {
                throw Fail("SPC bytes were expected.");
            }
            Slot data = Read((byte[])bytes, off, max);
            data.FileName = name ?? "";
            if (((mode == 1) && (this.current != 0))) {
                this.slots[this.current] = data;
            }
            else {
                this.Add(data);
            }
            this.Notify(MessageLoad, this.current, data.FileName);
        }

        private byte[] Save(string converter, int nsub, int ver)
        {
            CheckConverter(converter);
            if (((ver != 0) && (ver != 0x4B))) {
                throw Fail("Only the SPC format 0x4B is written, not " + ver + ".");
            }
            return Write(this.Find(0), nsub);
        }

        private static void CheckConverter(string converter)
        {
            if (!string.IsNullOrEmpty(converter)) {
                throw Fail("There is no converter " + converter + "; only SPC is read and written.");
            }
        }

        /// <summary>
        /// Sends a notification to every connected sink, counted under its msg code.
        /// </summary>
        private void Notify(int msg, int slot, string txt)
        {
            this.counts[msg]++;
            Slot data;
            int subfiles = this.slots.TryGetValue(slot, out data) ? data.Subfiles.Count : 0;
            foreach (_DISPCPlotEvents sink in this.connectionPoint.Sinks.Values.ToList()) {
                sink.SPCEvent(msg, slot, subfiles, this.counts[msg], txt);
            }
        }

        /// <summary>
        /// The numbers of an array of any numeric type and rank, in the order of its elements.
        /// </summary>
        private static double[] Values(object value)
        {
            Array array = value as Array;
            if ((array == null)) {
                throw Fail("An array of numbers was expected.");
            }
            return array.Cast<object>().Select(item => Convert.ToDouble(item, CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>
        /// One row of Y for a one-dimensional array, one row per subfile for [subfile, point].
        /// </summary>
        private static List<double[]> Rows(object value)
        {
            double[] values = Values(value);
            int points = (((Array)value).Rank == 2) ? ((Array)value).GetLength(1) : values.Length;
            List<double[]> rows = new List<double[]>();
            for (int start = 0; (start < values.Length) || (rows.Count == 0); start += points) {
                rows.Add(values.Skip(start).Take(points).ToArray());
            }
            return rows;
        }

        private static double[] Even(double first, double last, int count)
        {
            return Enumerable.Range(0, count).Select(index => (count == 1) ? first : (first + (((last - first) * index) / (count - 1)))).ToArray();
        }

        private static double[] Calculate(int oper, double[] left, double[] right)
        {
            if (((oper < 0) || (oper > 3))) {
                throw Fail("There is no operation " + oper + ".");
            }
            if ((left.Length != right.Length)) {
                throw Fail(string.Format("The operands differ in length: {0} and {1}.", left.Length, right.Length));
            }
            double[] result = new double[left.Length];
            for (int index = 0; index < left.Length; index++) {
                switch (oper) {
                    case 0:
                        result[index] = left[index] + right[index];
                        break;
                    case 1:
                        result[index] = left[index] - right[index];
                        break;
                    case 2:
                        result[index] = left[index] * right[index];
                        break;
                    default:
                        result[index] = left[index] / right[index];
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// The slot in the SPC layout: floats for Y, an X array only where X is not even, the log
        /// block after the subfiles.
        /// </summary>
        private static byte[] Write(Slot data, int nsub)
        {
            if (((nsub < 0) || (nsub > data.Subfiles.Count))) {
                throw Fail(string.Format("There is no subfile {0}; the slot holds {1}.", nsub, data.Subfiles.Count));
            }
            List<Subfile> subfiles = (nsub == 0) ? data.Subfiles : data.Subfiles.GetRange(nsub - 1, 1);
            double[] x = subfiles[0].X;
            if (subfiles.Any(subfile => !subfile.X.SequenceEqual(x))) {
                throw Fail("The subfiles differ in X, and an SPC file here holds one X for all.");
            }
            double[] even = Even(x[0], x[x.Length - 1], x.Length);
            bool evenX = Enumerable.Range(0, x.Length).All(index => (Math.Abs(x[index] - even[index]) <= (1e-9 * Math.Abs(x[x.Length - 1] - x[0]))));
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write((byte)(((subfiles.Count > 1) ? 0x04 : 0) | (evenX ? 0 : 0x80)));
            writer.Write((byte)0x4B);
            writer.Write((byte)0);
            writer.Write((byte)0x80);
            writer.Write(x.Length);
            writer.Write(x[0]);
            writer.Write(x[x.Length - 1]);
            writer.Write(subfiles.Count);
            writer.Write((byte)data.XType);
            writer.Write((byte)data.YType);
            writer.Write((byte)data.ZType);
            stream.Position = 316;
            int planes = subfiles.Select(subfile => subfile.W).Distinct().Count();
            writer.Write((planes > 1) ? planes : 0);
            stream.Position = 324;
            writer.Write((byte)data.WType);
            stream.Position = 512;
            foreach (double value in (evenX ? new double[0] : x)) {
                writer.Write((float)value);
            }
            for (int index = 0; index < subfiles.Count; index++) {
                writer.Write((byte)0);
                writer.Write((byte)0x80);
                writer.Write((short)index);
                writer.Write((float)subfiles[index].Z);
                writer.Write((float)subfiles[index].Z);
                writer.Write(new byte[12]);
                writer.Write((float)subfiles[index].W);
                writer.Write(0);
                foreach (double value in subfiles[index].Y) {
                    writer.Write((float)value);
                }
            }
            if ((data.LogLines.Count > 0)) {
                int logOffset = (int)stream.Position;
                byte[] text = Encoding.UTF8.GetBytes(string.Concat(data.LogLines.Select(line => line + "\r\n")) + "\0");
                writer.Write(64 + text.Length);
                writer.Write(64 + text.Length);
                writer.Write(64);
                writer.Write(new byte[52]);
                writer.Write(text);
                stream.Position = 248;
                writer.Write(logOffset);
            }
            return stream.ToArray();
        }

        /// <summary>
        /// A slot from the SPC layout: from the subfile off on, at most max subfiles (0: all).
        /// </summary>
        private static Slot Read(byte[] bytes, int off, int max)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(bytes));
            if (((bytes.Length < 512) || (bytes[1] != 0x4B) || (BitConverter.ToInt32(bytes, 4) < 1) || (BitConverter.ToInt32(bytes, 4) > bytes.Length))) {
                throw Fail("This is no SPC file of the new little-endian format.");
            }
            try {
                byte flags = reader.ReadByte();
                reader.ReadBytes(2);
                sbyte exponent = reader.ReadSByte();
                int points = reader.ReadInt32();
                double first = reader.ReadDouble();
                double last = reader.ReadDouble();
                int count = ((flags & 0x04) != 0) ? reader.ReadInt32() : 1;
                Slot data = new Slot();
                reader.BaseStream.Position = 28;
                data.XType = reader.ReadByte();
                data.YType = reader.ReadByte();
                data.ZType = reader.ReadByte();
                reader.BaseStream.Position = 248;
                int logOffset = reader.ReadInt32();
                reader.BaseStream.Position = 324;
                data.WType = reader.ReadByte();
                reader.BaseStream.Position = 512;
                double[] x = ((flags & 0x80) != 0) ? Enumerable.Range(0, points).Select(index => (double)reader.ReadSingle()).ToArray() : Even(first, last, points);
                for (int index = 0; index < count; index++) {
                    reader.ReadByte();
                    sbyte scale = reader.ReadSByte();
                    reader.ReadInt16();
                    double z = reader.ReadSingle();
                    reader.ReadBytes(16);
                    double w = reader.ReadSingle();
                    reader.ReadInt32();
                    scale = (exponent == -128) ? exponent : scale;
                    double[] y = new double[points];
                    for (int point = 0; point < points; point++) {
                        if ((scale == -128)) {
                            y[point] = reader.ReadSingle();
                        }
                        else if (((flags & 0x01) != 0)) {
                            y[point] = reader.ReadInt16() * Math.Pow(2, scale - 16);
                        }
                        else {
                            y[point] = reader.ReadInt32() * Math.Pow(2, scale - 32);
                        }
                    }
                    if (((index >= off) && ((max <= 0) || (data.Subfiles.Count < max)))) {
                        data.Subfiles.Add(new Subfile((double[])x.Clone(), y, z, w));
                    }
                }
                if ((data.Subfiles.Count == 0)) {
                    throw Fail(string.Format("The file holds {0} subfiles, none from {1} on.", count, off));
                }
                if ((logOffset != 0)) {
                    reader.BaseStream.Position = logOffset + 8;
                    int start = logOffset + reader.ReadInt32();
                    StringReader text = new StringReader(Encoding.UTF8.GetString(bytes, start, Array.IndexOf(bytes, (byte)0, start) - start));
                    for (string line = text.ReadLine(); (line != null); line = text.ReadLine()) {
                        data.LogLines.Add(line);
                    }
                }
                return data;
            }
            catch (Exception exception) when ((exception is EndOfStreamException) || (exception is ArgumentException)) {
                throw Fail("The SPC file is cut short or damaged.");
            }
        }

        /// <summary>
        /// A spectrum in a slot, with its log, info, style and notes.
        /// </summary>
        private class Slot
        {

            public string FileName = "";

            public int XType;

            public int YType;

            public int ZType;

            public int WType;

            public List<Subfile> Subfiles = new List<Subfile>();

            /// <summary>
            /// The index of the current subfile in Subfiles.
            /// </summary>
            public int CurrentIndex;

            public List<string> LogLines = new List<string>();

            public Dictionary<int, string> InfoTexts = new Dictionary<int, string>();

            public Dictionary<int, double> InfoValues = new Dictionary<int, double>();

            public int Style;

            public uint Color;

            public List<string> Notes = new List<string>();

            public Subfile CurrentSubfile {
                get {
                    return this.Subfiles[this.CurrentIndex];
                }
            }
        }

        private class Subfile
        {

            public double[] X;

            public double[] Y;

            public double Z;

            public double W;

            public Subfile(double[] x, double[] y, double z, double w)
            {
                this.X = x;
                this.Y = y;
                this.Z = z;
                this.W = w;
            }
        }

        /// <summary>
        /// The connection point of _DISPCPlotEvents: the sinks it advises get every notification.
        /// </summary>
        private class EventConnectionPoint : IConnectionPoint
        {

            public Dictionary<int, _DISPCPlotEvents> Sinks = new Dictionary<int, _DISPCPlotEvents>();

            private SPCPlot container;

            private int lastCookie;

            public EventConnectionPoint(SPCPlot container)
            {
                this.container = container;
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = typeof(_DISPCPlotEvents).GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = this.container;
            }

            /// <summary>
            /// A COM connection point asks the sink's IUnknown for the outgoing interface with
            /// QueryInterface. This stub uses a managed type test against the plain
            /// _DISPCPlotEvents interface instead.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie)
            {
                if (!(pUnkSink is _DISPCPlotEvents)) {
                    throw new COMException("The sink does not implement _DISPCPlotEvents.", unchecked((int)0x80040202));
                }
                pdwCookie = ++this.lastCookie;
                this.Sinks[pdwCookie] = (_DISPCPlotEvents)pUnkSink;
            }

            public void Unadvise(int dwCookie)
            {
                if (!this.Sinks.Remove(dwCookie)) {
                    throw new COMException("No sink has that cookie.", unchecked((int)0x80040200));
                }
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new COMException("The stand-in enumerates no connections.", unchecked((int)0x80004001));
            }
        }
    }
}
