/*
 * Wraps a COM ActiveX plotting control so it can be placed on a Windows Forms form. The
 * constructor gives the control's class ID to AxHost; AxHost creates the COM object, then
 * AttachInterfaces casts it into the ocx field, and CreateSink connects a sink object to the
 * control's COM event interface. Each property and public method declared here throws
 * InvalidActiveXStateException while ocx is null; otherwise it forwards the call unchanged. The
 * only conversion is for properties typed as Color, which are translated to and from OLE colour
 * integers. Handlers added to SPCEvent run when RaiseOnSPCEvent is called, and DetachSink closes
 * the event connection.
 */
#pragma warning disable 1591

namespace AxSPCLib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// DefaultEvent makes a designer double-click wire a handler to SPCEvent, the only event this
    /// class declares. DesignTimeVisible lets the control appear on the design surface. The CLSID
    /// in the attribute is the same GUID that the constructor passes to AxHost, written with braces
    /// here and without them there. The class is public and not sealed, and every wrapper member is
    /// virtual, so a subclass can intercept any single property or call.
    /// </summary>
    [DefaultEvent("SPCEvent")]
    [ClsidAttribute("{5d48aacf-fce8-11d0-a86d-9a560342d41a}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxSPCPlot : AxHost
    {
        
        /// <summary>
        /// Typed COM interface of the live control, and the target of every property and method
        /// below. It stays null from construction until AttachInterfaces succeeds, and it stays
        /// null for good if that cast fails. Only AttachInterfaces assigns it.
        /// </summary>
        private SPCLib.ISPCPlot ocx;
        
        /// <summary>
        /// Sink object that CreateSink registers with the COM connection point; its constructor is
        /// given this control. Each call to CreateSink builds a new one and overwrites this field.
        /// </summary>
        private AxSPCPlotEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle to the event connection made in CreateSink; DetachSink calls Disconnect on it. It
        /// remains null if CreateSink threw before the assignment, and nothing here resets it after
        /// a disconnect.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing store for the SPCEvent event. It is null while nobody is subscribed; otherwise
        /// it holds one combined multicast delegate. The custom add and remove accessors rebuild it
        /// under a lock, and RaiseOnSPCEvent reads it.
        /// </summary>
        private _DISPCPlotEvents_SPCEventEventHandler SPCEventEvent;
        
        /// <summary>
        /// The base constructor receives only the CLSID string and leaves creation of the COM
        /// object to AxHost. No COM call happens here, so ocx is still null when the constructor
        /// returns, and any property read at that point throws.
        /// </summary>
        public AxSPCPlot() : 
                base("5d48aacf-fce8-11d0-a86d-9a560342d41a")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so the form designer writes no code to persist this
        /// value. ComAliasName records that the COM side holds a UInt32 OLE colour. Unlike most
        /// properties here it has no Browsable(false), so it still appears in the property grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(301)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color CtlBackColor {
            get {
                // ocx is null before AttachInterfaces runs, or if its cast failed; the read then
                // throws instead of returning a default colour.
                if ((this.ocx == null)) {
                    // The exception carries the property name and the PropertyGet kind, so its
                    // message says which access hit the unattached control.
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor decodes the OLE value, whose low byte is red, then green,
                // then blue. For example, 0x000000FF becomes a Color with R=255, G=0 and B=0.
                return AxHost.GetColorFromOleColor(this.ocx.BackColor);
            }
            set {
                if ((this.ocx == null)) {
                    // Writing before attachment throws with the PropertySet kind. The value is not
                    // stored anywhere for later, so it has to be assigned again once the control
                    // exists.
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor encodes in the other direction: Color.Blue (R=0, G=0,
                // B=255) is sent as 0x00FF0000.
                this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Converted the same way as CtlBackColor, and also left visible in the property grid. The
        /// attributes are listed in a different order from CtlBackColor's, which changes nothing.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasNameAttribute("System.UInt32")]
        [DispId(302)]
        public virtual System.Drawing.Color FillColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FillColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The colour returned reflects the ActiveX object's current FillColor; this
                // wrapper keeps no copy of its own.
                return AxHost.GetColorFromOleColor(this.ocx.FillColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FillColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A round trip is lossless only for opaque colours, because the OLE value has no
                // alpha byte to carry transparency.
                this.ocx.FillColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Hidden from the property grid, unlike CtlBackColor and FillColor, but converted by the
        /// same two helpers.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(303)]
        [Browsable(false)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color CtlForeColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ForeColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForeColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// The string is passed through exactly as given. The wrapper neither trims it nor checks
        /// it for null, so whatever the caller assigns reaches the COM setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(304)]
        [Browsable(false)]
        public virtual string Caption {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }
        
        /// <summary>
        /// Plain int with no enum mapping, so the accepted values are whatever the ActiveX object
        /// accepts. The wrapper adds no range check, so an unaccepted value is reported only if the
        /// COM setter reports it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(305)]
        [Browsable(false)]
        public virtual int Appearance {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }
        
        /// <summary>
        /// DispId 1 starts the block of dispatch IDs that runs up to 58. The string goes straight
        /// to the ActiveX object; this wrapper does no fetching, validation or escaping of it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        [Browsable(false)]
        public virtual string DataURL {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataURL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataURL;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataURL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataURL = value;
            }
        }
        
        /// <summary>
        /// Bindable(Default) leaves data-binding support undeclared either way. The property is
        /// typed object because the COM side is a VARIANT, so the ActiveX object decides both what
        /// a read returns and what a write accepts.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        [Browsable(false)]
        [Bindable(BindableSupport.Default)]
        public virtual object DataBlob {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataBlob", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The object returned is whatever the COM call marshals back; callers must check
                // its runtime type before casting it.
                return this.ocx.DataBlob;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataBlob", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // null is forwarded like any other value, since the wrapper tests only ocx and
                // never value.
                this.ocx.DataBlob = value;
            }
        }
        
        /// <summary>
        /// A string handed straight to the ActiveX object. Assigning it triggers no file access in
        /// this class; any such work happens inside the COM object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        [Browsable(false)]
        public virtual string DataFile {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataFile;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataFile = value;
            }
        }
        
        /// <summary>
        /// A double passed through unchanged. No ordering check against AxisXRight is made here,
        /// and any double, including NaN or infinity, is forwarded.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        [Browsable(false)]
        public virtual double AxisXLeft {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisXLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisXLeft;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisXLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Each assignment is a separate COM call, so setting AxisXLeft and AxisXRight
                // together takes two calls, and the control sees the first value before the second
                // arrives.
                this.ocx.AxisXLeft = value;
            }
        }
        
        /// <summary>
        /// Independent of AxisXLeft in this wrapper; reading one does not read the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        [Browsable(false)]
        public virtual double AxisXRight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisXRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisXRight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisXRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisXRight = value;
            }
        }
        
        /// <summary>
        /// Same pass-through pattern as the X pair, with DispId 6.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        [Browsable(false)]
        public virtual double AxisYBottom {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisYBottom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisYBottom;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisYBottom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisYBottom = value;
            }
        }
        
        /// <summary>
        /// Paired by name with AxisYBottom, but the wrapper links the two in no way and checks
        /// neither against the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        [Browsable(false)]
        public virtual double AxisYTop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisYTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisYTop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisYTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisYTop = value;
            }
        }
        
        /// <summary>
        /// Plain int; if the value is a set of flags, the caller must combine them, because the
        /// wrapper neither validates nor splits the bits.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        [Browsable(false)]
        public virtual int ControlOptions {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlOptions", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlOptions;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlOptions", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlOptions = value;
            }
        }
        
        /// <summary>
        /// Forwarded as is, separately from DataURL; writing one does not touch the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        [Browsable(false)]
        public virtual string DataUploadURL {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataUploadURL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataUploadURL;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataUploadURL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataUploadURL = value;
            }
        }
        
        /// <summary>
        /// Double pass-through, with DispId 10.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        [Browsable(false)]
        public virtual double AxisZFront {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisZFront", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisZFront;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisZFront", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisZFront = value;
            }
        }
        
        /// <summary>
        /// No relation to AxisZFront is enforced here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        [Browsable(false)]
        public virtual double AxisZBack {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisZBack", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisZBack;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisZBack", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisZBack = value;
            }
        }
        
        /// <summary>
        /// Double pass-through, with DispId 12.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        [Browsable(false)]
        public virtual double AxisWBegin {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisWBegin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisWBegin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisWBegin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisWBegin = value;
            }
        }
        
        /// <summary>
        /// Forwarded independently of AxisWBegin, one COM call per assignment.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
        [Browsable(false)]
        public virtual double AxisWEnd {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisWEnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisWEnd;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisWEnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisWEnd = value;
            }
        }
        
        /// <summary>
        /// A double read from and written to the ActiveX object on every access; the wrapper holds
        /// no cursor state, so each read makes a fresh COM call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        [Browsable(false)]
        public virtual double CursorXPos {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorXPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CursorXPos;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorXPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CursorXPos = value;
            }
        }
        
        /// <summary>
        /// Same as CursorXPos, with DispId 15.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
        [Browsable(false)]
        public virtual double CursorYPos {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorYPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CursorYPos;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorYPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CursorYPos = value;
            }
        }
        
        /// <summary>
        /// Same as CursorXPos, with DispId 16.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        [Browsable(false)]
        public virtual double CursorZPos {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorZPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CursorZPos;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorZPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CursorZPos = value;
            }
        }
        
        /// <summary>
        /// Same as CursorXPos, with DispId 17.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
        [Browsable(false)]
        public virtual double CursorWPos {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorWPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CursorWPos;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorWPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CursorWPos = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged. The wrapper relates it to no other property and makes no range
        /// check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
        [Browsable(false)]
        public virtual int DataSlot {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSlot", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSlot;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSlot", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataSlot = value;
            }
        }
        
        /// <summary>
        /// Writable as well as readable; the value goes to the ActiveX object without any
        /// comparison against DataSlot or DataMaxSlots.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        [Browsable(false)]
        public virtual int DataNumSlots {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataNumSlots", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataNumSlots;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataNumSlots", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataNumSlots = value;
            }
        }
        
        /// <summary>
        /// Int pass-through; any constraint between it and the other slot properties is left to the
        /// COM side.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(20)]
        [Browsable(false)]
        public virtual int DataMaxSlots {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataMaxSlots", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataMaxSlots;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataMaxSlots", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataMaxSlots = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 21.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        [Browsable(false)]
        public virtual int DataOverlay {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataOverlay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataOverlay;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataOverlay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataOverlay = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 22.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(22)]
        [Browsable(false)]
        public virtual int DataCycleOverlay {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataCycleOverlay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataCycleOverlay;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataCycleOverlay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataCycleOverlay = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 23.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(23)]
        [Browsable(false)]
        public virtual int CursorDisplay {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorDisplay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CursorDisplay;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorDisplay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CursorDisplay = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; its four companion edge properties that follow are each sent in
        /// their own COM call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(24)]
        [Browsable(false)]
        public virtual int CursorPullBox {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorPullBox", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CursorPullBox;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorPullBox", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CursorPullBox = value;
            }
        }
        
        /// <summary>
        /// Int, not double, unlike the ControlBox edges further down; forwarded unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(25)]
        [Browsable(false)]
        public virtual int CursorPullBoxLeft {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorPullBoxLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CursorPullBoxLeft;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorPullBoxLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CursorPullBoxLeft = value;
            }
        }
        
        /// <summary>
        /// Same pattern as CursorPullBoxLeft, with DispId 26.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(26)]
        [Browsable(false)]
        public virtual int CursorPullBoxTop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorPullBoxTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CursorPullBoxTop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorPullBoxTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CursorPullBoxTop = value;
            }
        }
        
        /// <summary>
        /// Same pattern as CursorPullBoxLeft, with DispId 27.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(27)]
        [Browsable(false)]
        public virtual int CursorPullBoxRight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorPullBoxRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CursorPullBoxRight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorPullBoxRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CursorPullBoxRight = value;
            }
        }
        
        /// <summary>
        /// Same pattern as CursorPullBoxLeft, with DispId 28.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(28)]
        [Browsable(false)]
        public virtual int CursorPullBoxBottom {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorPullBoxBottom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CursorPullBoxBottom;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorPullBoxBottom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CursorPullBoxBottom = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 29.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(29)]
        [Browsable(false)]
        public virtual int DataPlotFormat {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataPlotFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataPlotFormat;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataPlotFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataPlotFormat = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 30.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(30)]
        [Browsable(false)]
        public virtual int ControlStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlStyle = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 31.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(31)]
        [Browsable(false)]
        public virtual int MouseZoomMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseZoomMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MouseZoomMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseZoomMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseZoomMode = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 32.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(32)]
        [Browsable(false)]
        public virtual int MouseAxisClickMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseAxisClickMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MouseAxisClickMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseAxisClickMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseAxisClickMode = value;
            }
        }
        
        /// <summary>
        /// An int rather than a bool, so any int value, not only 0 or 1, reaches the COM setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(33)]
        [Browsable(false)]
        public virtual int AxisAutoscale {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisAutoscale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisAutoscale;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisAutoscale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisAutoscale = value;
            }
        }
        
        /// <summary>
        /// Also an int rather than a bool, and also forwarded without normalising the value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(34)]
        [Browsable(false)]
        public virtual int AxisFlipX {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisFlipX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisFlipX;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisFlipX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisFlipX = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 35.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(35)]
        [Browsable(false)]
        public virtual int AxisTitles {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisTitles", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisTitles;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisTitles", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisTitles = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 36.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(36)]
        [Browsable(false)]
        public virtual int ControlCaptionType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlCaptionType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlCaptionType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlCaptionType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlCaptionType = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 37.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(37)]
        [Browsable(false)]
        public virtual int AxisGrid {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisGrid", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisGrid;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisGrid", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisGrid = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 38.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(38)]
        [Browsable(false)]
        public virtual int AxisStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisStyle = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 39.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(39)]
        [Browsable(false)]
        public virtual int AxisLabelSpacing {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisLabelSpacing", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisLabelSpacing;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisLabelSpacing", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisLabelSpacing = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 40.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(40)]
        [Browsable(false)]
        public virtual int ControlContourScale {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlContourScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlContourScale;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlContourScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlContourScale = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 41.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(41)]
        [Browsable(false)]
        public virtual int DataResamp {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataResamp", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataResamp;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataResamp", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataResamp = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 42.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(42)]
        [Browsable(false)]
        public virtual int PrintType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PrintType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PrintType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintType = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 43.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(43)]
        [Browsable(false)]
        public virtual int ControlBoxEdge {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlBoxEdge", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlBoxEdge;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlBoxEdge", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlBoxEdge = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 44.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(44)]
        [Browsable(false)]
        public virtual int ControlBoxWide {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlBoxWide", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlBoxWide;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlBoxWide", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlBoxWide = value;
            }
        }
        
        /// <summary>
        /// A double, unlike the int CursorPullBox edges; forwarded unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(45)]
        [Browsable(false)]
        public virtual double ControlBoxLeft {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlBoxLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlBoxLeft;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlBoxLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlBoxLeft = value;
            }
        }
        
        /// <summary>
        /// Double pass-through, with DispId 46.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(46)]
        [Browsable(false)]
        public virtual double ControlBoxTop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlBoxTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlBoxTop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlBoxTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlBoxTop = value;
            }
        }
        
        /// <summary>
        /// Double pass-through, with DispId 47.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(47)]
        [Browsable(false)]
        public virtual double ControlBoxRight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlBoxRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlBoxRight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlBoxRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlBoxRight = value;
            }
        }
        
        /// <summary>
        /// Double pass-through, with DispId 48.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(48)]
        [Browsable(false)]
        public virtual double ControlBoxBottom {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlBoxBottom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlBoxBottom;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlBoxBottom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlBoxBottom = value;
            }
        }
        
        /// <summary>
        /// Double forwarded unchanged; zero and negative values are not filtered out here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(49)]
        [Browsable(false)]
        public virtual double MouseZoomSens {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseZoomSens", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MouseZoomSens;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseZoomSens", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseZoomSens = value;
            }
        }
        
        /// <summary>
        /// Double forwarded unchanged, with DispId 50.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(50)]
        [Browsable(false)]
        public virtual double MouseMoveSens {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseMoveSens", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MouseMoveSens;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseMoveSens", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseMoveSens = value;
            }
        }
        
        /// <summary>
        /// Double forwarded unchanged, with DispId 51.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(51)]
        [Browsable(false)]
        public virtual double MouseWheelSens {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseWheelSens", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MouseWheelSens;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseWheelSens", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseWheelSens = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 52.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(52)]
        [Browsable(false)]
        public virtual int PeaksDisplayMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PeaksDisplayMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PeaksDisplayMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PeaksDisplayMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PeaksDisplayMode = value;
            }
        }
        
        /// <summary>
        /// Converted to and from Color like the other Color-typed properties; an alpha value set on
        /// the Color is dropped on the way to COM.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(53)]
        [Browsable(false)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color PeaksLabelColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PeaksLabelColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.PeaksLabelColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PeaksLabelColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PeaksLabelColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Double forwarded unchanged, with DispId 54.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(54)]
        [Browsable(false)]
        public virtual double PeaksSens {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PeaksSens", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PeaksSens;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PeaksSens", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PeaksSens = value;
            }
        }
        
        /// <summary>
        /// Double forwarded unchanged, with DispId 55.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(55)]
        [Browsable(false)]
        public virtual double PeaksLevel {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PeaksLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PeaksLevel;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PeaksLevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PeaksLevel = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; zero and negative widths are not filtered out here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(56)]
        [Browsable(false)]
        public virtual int DataLineWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataLineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataLineWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataLineWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataLineWidth = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 57.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(57)]
        [Browsable(false)]
        public virtual int AxisLineWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisLineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisLineWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisLineWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisLineWidth = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 58.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(58)]
        [Browsable(false)]
        public virtual int DataLineType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataLineType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataLineType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataLineType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataLineType = value;
            }
        }
        
        /// <summary>
        /// The dispatch IDs jump here to 75. The setter converts with GetOleColorFromColor, so for
        /// example Color.Lime (0, 255, 0) is sent as 0x0000FF00.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(75)]
        [Browsable(false)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color DataLineColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.DataLineColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataLineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataLineColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Colour property converted both ways, with DispId 76.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(76)]
        [Browsable(false)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color CursorColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.CursorColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CursorColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Colour property converted both ways, with DispId 77.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(77)]
        [Browsable(false)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color AxisLineColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.AxisLineColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisLineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisLineColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Colour property converted both ways, with DispId 78.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(78)]
        [Browsable(false)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color AxisTextColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.AxisTextColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisTextColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Colour property converted both ways, with DispId 79.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(79)]
        [Browsable(false)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color AxisTitleColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisTitleColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.AxisTitleColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisTitleColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisTitleColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 82.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(82)]
        [Browsable(false)]
        public virtual int AxisXTicks {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisXTicks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisXTicks;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisXTicks", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisXTicks = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 83.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(83)]
        [Browsable(false)]
        public virtual int AxisXUnlab {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisXUnlab", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisXUnlab;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisXUnlab", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisXUnlab = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 84.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(84)]
        [Browsable(false)]
        public virtual int AxisYTicks {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisYTicks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisYTicks;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisYTicks", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisYTicks = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 85.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(85)]
        [Browsable(false)]
        public virtual int AxisYUnlab {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisYUnlab", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisYUnlab;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisYUnlab", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisYUnlab = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 86.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(86)]
        [Browsable(false)]
        public virtual int AxisZTicks {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisZTicks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisZTicks;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisZTicks", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisZTicks = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 87.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(87)]
        [Browsable(false)]
        public virtual int AxisZUnlab {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisZUnlab", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisZUnlab;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisZUnlab", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisZUnlab = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged. Compare the explicit sigs argument of Float2Text, which is
        /// passed per call rather than read from here by this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(88)]
        [Browsable(false)]
        public virtual int AxisNumSigs {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisNumSigs", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisNumSigs;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisNumSigs", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisNumSigs = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 89.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(89)]
        [Browsable(false)]
        public virtual int AxisNumWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisNumWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisNumWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisNumWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisNumWidth = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 90.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(90)]
        [Browsable(false)]
        public virtual int PeaksNumSigs {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PeaksNumSigs", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PeaksNumSigs;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PeaksNumSigs", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PeaksNumSigs = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 91.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(91)]
        [Browsable(false)]
        public virtual int PeaksNumWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PeaksNumWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PeaksNumWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PeaksNumWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PeaksNumWidth = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 92.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(92)]
        [Browsable(false)]
        public virtual int AxisTickLength {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisTickLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisTickLength;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxisTickLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxisTickLength = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged. This group of font properties is independent of the inherited
        /// Control.Font, which this class never reads or writes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(93)]
        [Browsable(false)]
        public virtual int FontFull {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontFull", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontFull;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontFull", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontFull = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 94.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(94)]
        [Browsable(false)]
        public virtual int FontHalf {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontHalf", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontHalf;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontHalf", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontHalf = value;
            }
        }
        
        /// <summary>
        /// A public FontHeight declared here hides Control's protected FontHeight. Inside a
        /// subclass, the name FontHeight reaches this property and therefore the ActiveX object,
        /// not the inherited one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(95)]
        [Browsable(false)]
        public virtual int FontHeight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontHeight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontHeight = value;
            }
        }
        
        /// <summary>
        /// An int, not a System.Drawing.FontFamily. Inside this class the simple name FontFamily
        /// refers to this property, so the drawing type would need its full name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(96)]
        [Browsable(false)]
        public virtual int FontFamily {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontFamily", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontFamily;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontFamily", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontFamily = value;
            }
        }
        
        /// <summary>
        /// An int rather than a bool, forwarded without normalising the value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(97)]
        [Browsable(false)]
        public virtual int FontBold {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontBold;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontBold = value;
            }
        }
        
        /// <summary>
        /// An int rather than a bool, forwarded without normalising the value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(98)]
        [Browsable(false)]
        public virtual int FontItalic {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontItalic;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontItalic = value;
            }
        }
        
        /// <summary>
        /// The string is forwarded as is; it has no connection to Control.Font.Name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(99)]
        [Browsable(false)]
        public virtual string FontName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontName = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 100.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(100)]
        [Browsable(false)]
        public virtual int Data3DMovement {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DMovement", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data3DMovement;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DMovement", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DMovement = value;
            }
        }
        
        /// <summary>
        /// Typed object because it crosses as a VARIANT; its content and shape are whatever the
        /// ActiveX object produces or accepts.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(101)]
        [Browsable(false)]
        public virtual object Data3DCamera {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DCamera", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data3DCamera;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DCamera", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DCamera = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 102.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(102)]
        [Browsable(false)]
        public virtual int Data3DSurfaceStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DSurfaceStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data3DSurfaceStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DSurfaceStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DSurfaceStyle = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 103.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(103)]
        [Browsable(false)]
        public virtual int Data3DHiForm {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DHiForm", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data3DHiForm;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DHiForm", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DHiForm = value;
            }
        }
        
        /// <summary>
        /// A float, not a double, so assigning a double value from caller code needs an explicit
        /// cast, and precision beyond float's is lost.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(104)]
        [Browsable(false)]
        public virtual float Data3DShine {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DShine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data3DShine;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DShine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DShine = value;
            }
        }
        
        /// <summary>
        /// Float forwarded unchanged, with DispId 105.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(105)]
        [Browsable(false)]
        public virtual float Data3DGlow {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DGlow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data3DGlow;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DGlow", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DGlow = value;
            }
        }
        
        /// <summary>
        /// Colour property converted both ways, with DispId 106.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(106)]
        [Browsable(false)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color Data3DSurfaceColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DSurfaceColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.Data3DSurfaceColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DSurfaceColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DSurfaceColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Colour property converted both ways, with DispId 107.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(107)]
        [Browsable(false)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color Data3DWireColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DWireColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.Data3DWireColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DWireColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DWireColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Colour property converted both ways, with DispId 108.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(108)]
        [Browsable(false)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color Data3DUnderColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DUnderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.Data3DUnderColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DUnderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DUnderColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; the wrapper imposes no minimum or maximum.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(109)]
        [Browsable(false)]
        public virtual int Data3DMaxXPts {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DMaxXPts", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data3DMaxXPts;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DMaxXPts", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DMaxXPts = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; the wrapper imposes no minimum or maximum.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(110)]
        [Browsable(false)]
        public virtual int Data3DMaxZPts {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DMaxZPts", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data3DMaxZPts;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DMaxZPts", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DMaxZPts = value;
            }
        }
        
        /// <summary>
        /// Colour property converted both ways, with DispId 111.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(111)]
        [Browsable(false)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color Data3DXLineColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DXLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.Data3DXLineColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DXLineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DXLineColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 112.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(112)]
        [Browsable(false)]
        public virtual int Data3DXLineType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DXLineType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data3DXLineType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DXLineType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DXLineType = value;
            }
        }
        
        /// <summary>
        /// Colour property converted both ways, with DispId 113.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(113)]
        [Browsable(false)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color Data3DZLineColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DZLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.Data3DZLineColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DZLineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DZLineColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 114.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(114)]
        [Browsable(false)]
        public virtual int Data3DZLineType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DZLineType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data3DZLineType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DZLineType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DZLineType = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; zero is passed on like any other value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(115)]
        [Browsable(false)]
        public virtual int Data3DZPts2Avg {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DZPts2Avg", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data3DZPts2Avg;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DZPts2Avg", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DZPts2Avg = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 116.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(116)]
        [Browsable(false)]
        public virtual int Data3DLineWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DLineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data3DLineWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Data3DLineWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data3DLineWidth = value;
            }
        }
        
        /// <summary>
        /// Float forwarded unchanged, with DispId 117.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(117)]
        [Browsable(false)]
        public virtual float DataContourSurface {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourSurface", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataContourSurface;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourSurface", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataContourSurface = value;
            }
        }
        
        /// <summary>
        /// Despite the name, this is a float with no colour conversion, unlike the Color-typed
        /// properties. The number reaches the ActiveX object exactly as assigned.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(118)]
        [Browsable(false)]
        public virtual float DataContourTopColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourTopColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataContourTopColor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourTopColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataContourTopColor = value;
            }
        }
        
        /// <summary>
        /// Also a float passed raw, with no colour conversion.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(119)]
        [Browsable(false)]
        public virtual float DataContourLowColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourLowColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataContourLowColor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourLowColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataContourLowColor = value;
            }
        }
        
        /// <summary>
        /// An int, not a Color or a float, so the three DataContour colour properties use two
        /// different numeric types; none of them is converted.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(120)]
        [Browsable(false)]
        public virtual int DataContourMidColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourMidColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataContourMidColor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourMidColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataContourMidColor = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 121.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(121)]
        [Browsable(false)]
        public virtual int DataContourLevels {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourLevels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataContourLevels;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourLevels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataContourLevels = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 122.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(122)]
        [Browsable(false)]
        public virtual int DataContourGradient {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourGradient", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataContourGradient;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourGradient", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataContourGradient = value;
            }
        }
        
        /// <summary>
        /// Typed object because it crosses as a VARIANT; the wrapper does not inspect or copy what
        /// is assigned.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(123)]
        [Browsable(false)]
        public virtual object DataContourBands {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourBands", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataContourBands;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataContourBands", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataContourBands = value;
            }
        }
        
        /// <summary>
        /// Readable and writable. The wrapper forwards any int, including negatives, to the setter,
        /// and each read asks the ActiveX object afresh.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(124)]
        [Browsable(false)]
        public virtual int CountChanges {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountChanges", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CountChanges;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountChanges", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CountChanges = value;
            }
        }
        
        /// <summary>
        /// Same read-write int pass-through, with DispId 125.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(125)]
        [Browsable(false)]
        public virtual int CountZooms {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountZooms", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CountZooms;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountZooms", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CountZooms = value;
            }
        }
        
        /// <summary>
        /// Same read-write int pass-through, with DispId 126.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(126)]
        [Browsable(false)]
        public virtual int CountCursorMoves {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountCursorMoves", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CountCursorMoves;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountCursorMoves", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CountCursorMoves = value;
            }
        }
        
        /// <summary>
        /// Same read-write int pass-through, with DispId 127.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(127)]
        [Browsable(false)]
        public virtual int CountStatusChanges {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountStatusChanges", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CountStatusChanges;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountStatusChanges", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CountStatusChanges = value;
            }
        }
        
        /// <summary>
        /// Same read-write int pass-through, with DispId 128.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(128)]
        [Browsable(false)]
        public virtual int CountLoads {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountLoads", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CountLoads;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountLoads", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CountLoads = value;
            }
        }
        
        /// <summary>
        /// Same read-write int pass-through, with DispId 129.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(129)]
        [Browsable(false)]
        public virtual int CountSlots {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountSlots", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CountSlots;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountSlots", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CountSlots = value;
            }
        }
        
        /// <summary>
        /// Same read-write int pass-through, with DispId 130.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(130)]
        [Browsable(false)]
        public virtual int CountSlotChanges {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountSlotChanges", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CountSlotChanges;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountSlotChanges", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CountSlotChanges = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged. It is unrelated to Windows Forms painting of the AxHost itself,
        /// which this class does not touch.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(131)]
        [Browsable(false)]
        public virtual int ControlNoPaint {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlNoPaint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlNoPaint;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlNoPaint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlNoPaint = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged, with DispId 133.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(133)]
        [Browsable(false)]
        public virtual int MouseEventStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseEventStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MouseEventStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseEventStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseEventStyle = value;
            }
        }

        /// <summary>
        /// Has no Browsable(false), so it appears in the property grid, yet it is still hidden from
        /// designer serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(444)]
        public virtual int TwoDigitY2K {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwoDigitY2K", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TwoDigitY2K;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TwoDigitY2K", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TwoDigitY2K = value;
            }
        }
        
        /// <summary>
        /// A DateTime handed to COM, where interop marshals it as an OLE Automation date. It is
        /// visible in the property grid because it has no Browsable(false).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(445)]
        public virtual System.DateTime SPCTimeDate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SPCTimeDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SPCTimeDate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SPCTimeDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SPCTimeDate = value;
            }
        }
        
        /// <summary>
        /// Custom accessors replace the compiler-generated ones so that the backing field can be
        /// read directly by RaiseOnSPCEvent.
        /// </summary>
        public event _DISPCPlotEvents_SPCEventEventHandler SPCEvent {
            // Synchronized locks this instance for the whole accessor, so concurrent add and
            // remove calls cannot lose each other's update to the field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // When the field is null, Combine returns value itself. Adding the same handler
                // twice makes it run twice per event.
                this.SPCEventEvent = ((_DISPCPlotEvents_SPCEventEventHandler)(System.Delegate.Combine(this.SPCEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Remove drops the last matching entry. Removing a handler that was never added
                // leaves the field unchanged, and removing the only handler sets the field back to
                // null.
                this.SPCEventEvent = ((_DISPCPlotEvents_SPCEventEventHandler)(System.Delegate.Remove(this.SPCEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Like every method below, it checks ocx first and otherwise makes exactly one COM call
        /// with the arguments unchanged; no argument is validated on this side.
        /// </summary>
        public virtual void SetPlaneNumber(int slot, int nplane) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPlaneNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPlaneNumber(slot, nplane);
        }
        
        /// <summary>
        /// Three out objects receive the VARIANT results. The six ref values must be initialised by
        /// the caller before the call, as C# requires, and the COM call may overwrite them. For
        /// example, set int n = 0 and double b = 0, e = 0, pass them by ref, then read the updated
        /// values.
        /// </summary>
        public virtual void GetMatrix(int slot, int func, int oper, out object pyv, out object pxv, out object pzv, ref int pxpts, ref double pxbeg, ref double pxend, ref int pzpts, ref double pzbeg, ref double pzend) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrix", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // If ocx is null the method throws before the out parameters are assigned, so the
            // caller's variables keep their old values.
            this.ocx.GetMatrix(slot, func, oper, out pyv, out pxv, out pzv, ref pxpts, ref pxbeg, ref pxend, ref pzpts, ref pzbeg, ref pzend);
        }
        
        /// <summary>
        /// All four results come back through out parameters. pyv and pxv arrive as objects, and
        /// their runtime types depend on what the COM side returns.
        /// </summary>
        public virtual void GetSubfile(int slot, out object pyv, out object pxv, out double pzval, out int pnpts) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSubfile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetSubfile(slot, out pyv, out pxv, out pzval, out pnpts);
        }
        
        /// <summary>
        /// Returns a string and an int through out parameters; the wrapper does not check whether
        /// line is in range.
        /// </summary>
        public virtual void GetLogTextLine(int slot, int line, out string pstr, out int pnum) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetLogTextLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetLogTextLine(slot, line, out pstr, out pnum);
        }
        
        /// <summary>
        /// Both strings are forwarded as given, including null.
        /// </summary>
        public virtual void AddLogTextLine(int slot, int mode, string txt, string user) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddLogTextLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddLogTextLine(slot, mode, txt, user);
        }
        
        /// <summary>
        /// The single string result comes back through pstr.
        /// </summary>
        public virtual void GetFileInfoText(int slot, int mode, out string pstr) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFileInfoText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetFileInfoText(slot, mode, out pstr);
        }
        
        /// <summary>
        /// Forwards the slot, the mode and the string with no transformation.
        /// </summary>
        public virtual void SetFileInfoText(int slot, int mode, string str) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetFileInfoText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFileInfoText(slot, mode, str);
        }
        
        /// <summary>
        /// The result comes back through the out double.
        /// </summary>
        public virtual void GetFileInfoValue(int slot, int parm, out double pvalue) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFileInfoValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetFileInfoValue(slot, parm, out pvalue);
        }
        
        /// <summary>
        /// Forwards the double unchanged.
        /// </summary>
        public virtual void SetFileInfoValue(int slot, int parm, double value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetFileInfoValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFileInfoValue(slot, parm, value);
        }
        
        /// <summary>
        /// This overload takes both operands as objects; pvar is passed by ref, so it can carry a
        /// value in and receive the result.
        /// </summary>
        public virtual void CalcVV(int oper, ref object pleft, ref object pright, ref object pvar) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CalcVV", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CalcVV(oper, ref pleft, ref pright, ref pvar);
        }
        
        /// <summary>
        /// Same as CalcVV except that the right operand is a plain int.
        /// </summary>
        public virtual void CalcVS(int oper, ref object pleft, int rights, ref object pvar) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CalcVS", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CalcVS(oper, ref pleft, rights, ref pvar);
        }
        
        /// <summary>
        /// Same as CalcVV except that the left operand is a plain int.
        /// </summary>
        public virtual void CalcSV(int oper, int lefts, ref object pright, ref object pvar) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CalcSV", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CalcSV(oper, lefts, ref pright, ref pvar);
        }
        
        /// <summary>
        /// Both operands are ints; only pvar is passed by reference.
        /// </summary>
        public virtual void CalcSS(int oper, int lefts, int rights, ref object pvar) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CalcSS", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CalcSS(oper, lefts, rights, ref pvar);
        }
        
        /// <summary>
        /// Parses pstr on the COM side, returning the number through pvalue and an int through pc;
        /// the wrapper does no parsing of its own.
        /// </summary>
        public virtual void Text2Float(out double pvalue, string pstr, out int pc) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Text2Float", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Text2Float(out pvalue, pstr, out pc);
        }
        
        /// <summary>
        /// Formatting happens on the COM side using the given width and sigs; the text comes back
        /// through pstr and an int through pc.
        /// </summary>
        public virtual void Float2Text(double value, out string pstr, int width, int sigs, out int pc) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Float2Text", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Float2Text(value, out pstr, width, sigs, out pc);
        }
        
        /// <summary>
        /// One int command passed straight through.
        /// </summary>
        public virtual void Button(int command) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Button", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Button(command);
        }
        
        /// <summary>
        /// Forwards the slot and the mode unchanged.
        /// </summary>
        public virtual void AutoScale(int slot, int mode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AutoScale", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AutoScale(slot, mode);
        }
        
        /// <summary>
        /// Takes no arguments; any resetting is done by the ActiveX object, and the wrapper clears
        /// nothing of its own.
        /// </summary>
        public virtual void Defaults() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Defaults", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Defaults();
        }
        
        /// <summary>
        /// The text comes back through the out string.
        /// </summary>
        public virtual void GetStatusText(int mode, out string pstatus) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetStatusText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetStatusText(mode, out pstatus);
        }
        
        /// <summary>
        /// Forwards the mode, the starting x value and the level unchanged.
        /// </summary>
        public virtual void NextPeak(int mode, double xbegin, double ylevel) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("NextPeak", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NextPeak(mode, xbegin, ylevel);
        }
        
        /// <summary>
        /// color here is an int passed raw, not a Color and not the uint used by SetSlotStyle, so
        /// an OLE colour value has to be cast to int first.
        /// </summary>
        public virtual void NoteAdd(int mode, int color, double x, double y, double z, string line) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("NoteAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NoteAdd(mode, color, x, y, z, line);
        }
        
        /// <summary>
        /// Forwards both codes and the name unchanged.
        /// </summary>
        public virtual void ErrorBox(int err, int txtcode, string name) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ErrorBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ErrorBox(err, txtcode, name);
        }
        
        /// <summary>
        /// The text for txtcode comes back through the out string.
        /// </summary>
        public virtual void ResourceText(int txtcode, out string ptext) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ResourceText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResourceText(txtcode, out ptext);
        }
        
        /// <summary>
        /// Runs synchronously through COM, with no Invalidate or Refresh on the Windows Forms side.
        /// </summary>
        public virtual void Redraw() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Redraw", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Redraw();
        }
        
        /// <summary>
        /// The colour is an OLE colour, passed through unchanged: unlike the colour properties, it is
        /// not converted to a System.Drawing.Color.
        /// </summary>
        public virtual void SetSlotStyle(int slot, int style, uint color) {
            // As with the other methods, nothing is queued when ocx is null; the call throws.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSlotStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A caller holding a System.Drawing.Color can produce the expected encoding as the
            // colour properties do: Color.Red becomes 0x000000FF.
            this.ocx.SetSlotStyle(slot, style, color);
        }
        
        /// <summary>
        /// The colour comes back as a raw OLE uint; ColorTranslator.FromOle on the value cast to
        /// int turns it into a Color.
        /// </summary>
        public virtual void GetSlotStyle(int slot, out int style, out uint color) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSlotStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetSlotStyle(slot, out style, out color);
        }
        
        /// <summary>
        /// The object is forwarded without inspection or copying on this side.
        /// </summary>
        public virtual void SetSPCData(object data) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSPCData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSPCData(data);
        }
        
        /// <summary>
        /// data is by reference, so the caller's variable can be replaced by the COM call.
        /// </summary>
        public virtual void GetSPCData(ref object data) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSPCData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetSPCData(ref data);
        }
        
        /// <summary>
        /// Five ints forwarded unchanged; the wrapper does not check that left is less than right
        /// or that top is less than bottom.
        /// </summary>
        public virtual void PrintOnDC(int parm, int left, int top, int right, int bottom) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintOnDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintOnDC(parm, left, top, right, bottom);
        }
        
        /// <summary>
        /// One int forwarded unchanged.
        /// </summary>
        public virtual void AskFile(int mode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AskFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AskFile(mode);
        }
        
        /// <summary>
        /// Both strings and both ints are forwarded unchanged; no path handling is done here.
        /// </summary>
        public virtual void OpenFile(int mode, string pfilen, string pcvt, int off, int max) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenFile(mode, pfilen, pcvt, off, max);
        }
        
        /// <summary>
        /// pvar is by reference, so the caller must pass an initialised variable, and the COM side
        /// may change it.
        /// </summary>
        public virtual void OpenBlob(ref object pvar, string pcvt, int off, int max) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenBlob", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenBlob(ref pvar, pcvt, off, max);
        }
        
        /// <summary>
        /// The URL string is forwarded unchanged; no request is made from this class.
        /// </summary>
        public virtual void OpenURL(string purl, string pcvt, int off, int max) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenURL", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenURL(purl, pcvt, off, max);
        }
        
        /// <summary>
        /// No arguments are forwarded; only the null check on ocx happens first.
        /// </summary>
        public virtual void OpenClipboard() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenClipboard();
        }
        
        /// <summary>
        /// Forwards the file name, the second string, the subfile number and the version unchanged.
        /// </summary>
        public virtual void SaveFile(string pfilen, string pcvt, int nsub, int ver) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveFile(pfilen, pcvt, nsub, ver);
        }
        
        /// <summary>
        /// The result arrives through the out object.
        /// </summary>
        public virtual void SaveBlob(out object pvar, string pcvt, int nsub, int ver) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveBlob", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveBlob(out pvar, pcvt, nsub, ver);
        }
        
        /// <summary>
        /// Both strings are forwarded unchanged.
        /// </summary>
        public virtual void SaveURL(string purl, string pfilen) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveURL", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveURL(purl, pfilen);
        }
        
        /// <summary>
        /// One int forwarded unchanged.
        /// </summary>
        public virtual void SaveClipboard(int add) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveClipboard(add);
        }
        
        /// <summary>
        /// The slot is forwarded unchanged; this class keeps no record of open slots to update.
        /// </summary>
        public virtual void CloseFile(int slot) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CloseFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseFile(slot);
        }
        
        /// <summary>
        /// pyv is by reference, so it must be initialised before the call; the remaining values are
        /// passed by value.
        /// </summary>
        public virtual void CreateSpc(string pfilen, ref object pyv, int ytype, double xbeg, double xend, int xtype, int max) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CreateSpc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CreateSpc(pfilen, ref pyv, ytype, xbeg, xend, xtype, max);
        }
        
        /// <summary>
        /// The four object arrays are all by reference, each followed by its begin, end and type
        /// values, and the final max is passed by value.
        /// </summary>
        public virtual void CreateSpcEx(string pfilen, ref object pyv, int ytype, ref object pxv, double xbeg, double xend, int xtype, ref object pzv, double zbeg, double zend, int ztype, ref object pwv, double wbeg, double wend, int wtype, int max) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CreateSpcEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CreateSpcEx(pfilen, ref pyv, ytype, ref pxv, xbeg, xend, xtype, ref pzv, zbeg, zend, ztype, ref pwv, wbeg, wend, wtype, max);
        }
        
        /// <summary>
        /// Both objects are by reference and may be changed by the COM call; zval goes by value.
        /// </summary>
        public virtual void AddPoints(int slot, int func, ref object pyv, ref object pxv, double zval) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddPoints", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddPoints(slot, func, ref pyv, ref pxv, zval);
        }
        
        /// <summary>
        /// Forwards the slot and the subfile number unchanged.
        /// </summary>
        public virtual void SetSubfileNumber(int slot, int nsub) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSubfileNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSubfileNumber(slot, nsub);
        }

        /// <summary>
        /// Uses ocx as the event source, so it depends on AttachInterfaces having run first. If ocx
        /// is null or the COM object refuses the connection, the exception is caught and discarded,
        /// leaving no event connection.
        /// </summary>
        protected override void CreateSink()
        {
            try {
                // A new sink is built on each call, replacing any earlier one, and is given this
                // control.
                this.eventMulticaster = new AxSPCPlotEventMulticaster(this);
                // ConnectionPointCookie finds the connection point for _DISPCPlotEvents on ocx and
                // registers the sink there. The cookie is kept so DetachSink can undo the
                // connection.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SPCLib._DISPCPlotEvents));
            }
            catch (Exception ) {
            }
        }
        
        /// <summary>
        /// Undoes what CreateSink set up; any failure here is absorbed and not reported.
        /// </summary>
        protected override void DetachSink()
        {
            try {
                // If CreateSink never assigned cookie, this call throws, and the empty catch
                // absorbs that just as it absorbs any failure from Disconnect. The field keeps its
                // reference afterwards.
                this.cookie.Disconnect();
            }
            catch (Exception ) {
            }
        }
        
        /// <summary>
        /// The only place ocx is assigned. Every property and method above depends on it having
        /// succeeded.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try {
                // GetOcx returns the underlying COM object. If the cast to ISPCPlot fails, the
                // exception is discarded and ocx stays null, so every later property or method
                // call throws InvalidActiveXStateException.
                this.ocx = ((SPCLib.ISPCPlot)(this.GetOcx()));
            }
            catch (Exception ) {
            }
        }
        
        /// <summary>
        /// Invokes the subscribed handlers in the order they were added, passing sender and e
        /// through unchanged. It is internal, so only code in this assembly can raise the event.
        /// </summary>
        internal void RaiseOnSPCEvent(object sender, _DISPCPlotEvents_SPCEventEvent e)
        {
            // With no subscribers the field is null and the event is dropped without error.
            if ((this.SPCEventEvent != null)) {
                // If a handler throws, the handlers after it do not run, and the exception
                // propagates to whoever called this method.
                this.SPCEventEvent(sender, e);
            }
        }
    }
}
#pragma warning restore 1591
