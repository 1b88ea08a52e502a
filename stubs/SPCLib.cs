// Stand-in for the control's type library. The SPC plot ActiveX control and its type library are
// not available on these machines, so these two interfaces are written from the calls that
// AxSPCPlot and AxSPCPlotEventMulticaster make: each member has the name, type and ref/out of its
// call, and colour properties are OLE colours (uint). They are plain managed interfaces; the
// stand-in control stubs/SPCPlot.cs implements ISPCPlot.
namespace SPCLib
{
    using System;

    /// <summary>
    /// The control's own interface, behind every member of AxSPCPlot.
    /// </summary>
    public interface ISPCPlot
    {
        /// <summary>
        /// These are plain managed interfaces. Interfaces imported from a type library would carry
        /// ComImport and the library's Guid, and calls to them would go through COM. These carry
        /// neither, so their members are called as ordinary .NET calls, and Type.GUID of either
        /// interface is one the runtime derives instead of a type library's.
        /// </summary>
        uint BackColor { get; set; }
        uint FillColor { get; set; }
        uint ForeColor { get; set; }
        string Caption { get; set; }
        int Appearance { get; set; }
        string DataURL { get; set; }
        object DataBlob { get; set; }
        string DataFile { get; set; }
        double AxisXLeft { get; set; }
        double AxisXRight { get; set; }
        double AxisYBottom { get; set; }
        double AxisYTop { get; set; }
        int ControlOptions { get; set; }
        string DataUploadURL { get; set; }
        double AxisZFront { get; set; }
        double AxisZBack { get; set; }
        double AxisWBegin { get; set; }
        double AxisWEnd { get; set; }
        double CursorXPos { get; set; }
        double CursorYPos { get; set; }
        double CursorZPos { get; set; }
        double CursorWPos { get; set; }
        int DataSlot { get; set; }
        int DataNumSlots { get; set; }
        int DataMaxSlots { get; set; }
        int DataOverlay { get; set; }
        int DataCycleOverlay { get; set; }
        int CursorDisplay { get; set; }
        int CursorPullBox { get; set; }
        int CursorPullBoxLeft { get; set; }
        int CursorPullBoxTop { get; set; }
        int CursorPullBoxRight { get; set; }
        int CursorPullBoxBottom { get; set; }
        int DataPlotFormat { get; set; }
        int ControlStyle { get; set; }
        int MouseZoomMode { get; set; }
        int MouseAxisClickMode { get; set; }
        int AxisAutoscale { get; set; }
        int AxisFlipX { get; set; }
        int AxisTitles { get; set; }
        int ControlCaptionType { get; set; }
        int AxisGrid { get; set; }
        int AxisStyle { get; set; }
        int AxisLabelSpacing { get; set; }
        int ControlContourScale { get; set; }
        int DataResamp { get; set; }
        int PrintType { get; set; }
        int ControlBoxEdge { get; set; }
        int ControlBoxWide { get; set; }
        double ControlBoxLeft { get; set; }
        double ControlBoxTop { get; set; }
        double ControlBoxRight { get; set; }
        double ControlBoxBottom { get; set; }
        double MouseZoomSens { get; set; }
        double MouseMoveSens { get; set; }
        double MouseWheelSens { get; set; }
        int PeaksDisplayMode { get; set; }
        uint PeaksLabelColor { get; set; }
        double PeaksSens { get; set; }
        double PeaksLevel { get; set; }
        int DataLineWidth { get; set; }
        int AxisLineWidth { get; set; }
        int DataLineType { get; set; }
        uint DataLineColor { get; set; }
        uint CursorColor { get; set; }
        uint AxisLineColor { get; set; }
        uint AxisTextColor { get; set; }
        uint AxisTitleColor { get; set; }
        int AxisXTicks { get; set; }
        int AxisXUnlab { get; set; }
        int AxisYTicks { get; set; }
        int AxisYUnlab { get; set; }
        int AxisZTicks { get; set; }
        int AxisZUnlab { get; set; }
        int AxisNumSigs { get; set; }
        int AxisNumWidth { get; set; }
        int PeaksNumSigs { get; set; }
        int PeaksNumWidth { get; set; }
        int AxisTickLength { get; set; }
        int FontFull { get; set; }
        int FontHalf { get; set; }
        int FontHeight { get; set; }
        int FontFamily { get; set; }
        int FontBold { get; set; }
        int FontItalic { get; set; }
        string FontName { get; set; }
        int Data3DMovement { get; set; }
        object Data3DCamera { get; set; }
        int Data3DSurfaceStyle { get; set; }
        int Data3DHiForm { get; set; }
        float Data3DShine { get; set; }
        float Data3DGlow { get; set; }
        uint Data3DSurfaceColor { get; set; }
        uint Data3DWireColor { get; set; }
        uint Data3DUnderColor { get; set; }
        int Data3DMaxXPts { get; set; }
        int Data3DMaxZPts { get; set; }
        uint Data3DXLineColor { get; set; }
        int Data3DXLineType { get; set; }
        uint Data3DZLineColor { get; set; }
        int Data3DZLineType { get; set; }
        int Data3DZPts2Avg { get; set; }
        int Data3DLineWidth { get; set; }
        float DataContourSurface { get; set; }
        float DataContourTopColor { get; set; }
        float DataContourLowColor { get; set; }
        int DataContourMidColor { get; set; }
        int DataContourLevels { get; set; }
        int DataContourGradient { get; set; }
        object DataContourBands { get; set; }
        int CountChanges { get; set; }
        int CountZooms { get; set; }
        int CountCursorMoves { get; set; }
        int CountStatusChanges { get; set; }
        int CountLoads { get; set; }
        int CountSlots { get; set; }
        int CountSlotChanges { get; set; }
        int ControlNoPaint { get; set; }
        int MouseEventStyle { get; set; }
        int TwoDigitY2K { get; set; }
        DateTime SPCTimeDate { get; set; }

        void SetPlaneNumber(int slot, int nplane);
        void GetMatrix(int slot, int func, int oper, out object pyv, out object pxv, out object pzv, ref int pxpts, ref double pxbeg, ref double pxend, ref int pzpts, ref double pzbeg, ref double pzend);
        void GetSubfile(int slot, out object pyv, out object pxv, out double pzval, out int pnpts);
        void GetLogTextLine(int slot, int line, out string pstr, out int pnum);
        void AddLogTextLine(int slot, int mode, string txt, string user);
        void GetFileInfoText(int slot, int mode, out string pstr);
        void SetFileInfoText(int slot, int mode, string str);
        void GetFileInfoValue(int slot, int parm, out double pvalue);
        void SetFileInfoValue(int slot, int parm, double value);
        void CalcVV(int oper, ref object pleft, ref object pright, ref object pvar);
        void CalcVS(int oper, ref object pleft, int rights, ref object pvar);
        void CalcSV(int oper, int lefts, ref object pright, ref object pvar);
        void CalcSS(int oper, int lefts, int rights, ref object pvar);
        void Text2Float(out double pvalue, string pstr, out int pc);
        void Float2Text(double value, out string pstr, int width, int sigs, out int pc);
        void Button(int command);
        void AutoScale(int slot, int mode);
        void Defaults();
        void GetStatusText(int mode, out string pstatus);
        void NextPeak(int mode, double xbegin, double ylevel);
        void NoteAdd(int mode, int color, double x, double y, double z, string line);
        void ErrorBox(int err, int txtcode, string name);
        void ResourceText(int txtcode, out string ptext);
        void Redraw();
        void SetSlotStyle(int slot, int style, uint color);
        void GetSlotStyle(int slot, out int style, out uint color);
        void SetSPCData(object data);
        void GetSPCData(ref object data);
        void PrintOnDC(int parm, int left, int top, int right, int bottom);
        void AskFile(int mode);
        void OpenFile(int mode, string pfilen, string pcvt, int off, int max);
        void OpenBlob(ref object pvar, string pcvt, int off, int max);
        void OpenURL(string purl, string pcvt, int off, int max);
        void OpenClipboard();
        void SaveFile(string pfilen, string pcvt, int nsub, int ver);
        void SaveBlob(out object pvar, string pcvt, int nsub, int ver);
        void SaveURL(string purl, string pfilen);
        void SaveClipboard(int add);
        void CloseFile(int slot);
        void CreateSpc(string pfilen, ref object pyv, int ytype, double xbeg, double xend, int xtype, int max);
        void CreateSpcEx(string pfilen, ref object pyv, int ytype, ref object pxv, double xbeg, double xend, int xtype, ref object pzv, double zbeg, double zend, int ztype, ref object pwv, double wbeg, double wend, int wtype, int max);
        void AddPoints(int slot, int func, ref object pyv, ref object pxv, double zval);
        void SetSubfileNumber(int slot, int nsub);
    }

    /// <summary>
    /// The control's event interface: the sink that AxSPCPlot connects receives every notification
    /// here.
    /// </summary>
    public interface _DISPCPlotEvents
    {
        /// <summary>
        /// In this stub, SPCPlot calls SPCEvent directly and synchronously on each advised sink
        /// object, through this managed interface. A control's events, by contrast, reach a sink
        /// through COM.
        /// </summary>
        void SPCEvent(int msg, int wparm, int lparm, int val, string txt);
    }
}
