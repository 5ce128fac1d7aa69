/*
 * Exposes a COM ActiveX player control to Windows Forms by deriving from AxHost and forwarding
 * each property and method to the control's INSPlay1 interface. AxHost calls AttachInterfaces,
 * which stores that interface in ocx, and every forwarding member checks ocx first and throws
 * InvalidActiveXStateException while it is null. CreateSink connects a multicaster object to the
 * control's DNSPlayEvents connection point and keeps the returned cookie, which DetachSink later
 * uses to disconnect. Internal RaiseOn methods fire the matching public events, and each does
 * nothing when no handler is subscribed.
 */
namespace AxNSPlay
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    /// <summary>
    ///A wrapper for Windows Media Player ActiveX control.
    ///</summary>
    [AxHost.ClsidAttribute("{2179c5d3-ebff-11cf-b6fd-00aa00b4e220}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxNSPlay : AxHost
    {
        
        /// <summary>
        /// Typed interface of the live ActiveX instance, assigned only in AttachInterfaces. It is
        /// null before that runs or if the cast there failed, and that null state is what every
        /// property and method below tests before forwarding a call.
        /// </summary>
        private NSPlay.INSPlay1 ocx;
        
        /// <summary>
        /// Sink object handed to the connection point for DNSPlayEvents. It is created in
        /// CreateSink with this wrapper as its only argument, and it is held here alongside the
        /// cookie for as long as the connection exists.
        /// </summary>
        private AxNSPlayEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle to the advise connection made in CreateSink; DetachSink calls Disconnect on it.
        /// It stays null if CreateSink never completed, and DetachSink then relies on its empty
        /// catch to absorb the resulting exception.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The string passed to the base constructor is the CLSID that AxHost uses to create the
        /// COM object. It is the same value as the ClsidAttribute on the class, written without
        /// braces.
        /// </summary>
        public AxNSPlay() : 
                base("2179c5d3-ebff-11cf-b6fd-00aa00b4e220")
        {
            // Registers AboutBox with AxHost so the host can offer an About command for this
            // control. Because AboutBox throws while ocx is null, using that command before the
            // COM object exists raises InvalidActiveXStateException.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }
        
        #region AxHost Required support methods

        /// <summary>
        /// Hidden keeps the Windows Forms designer from writing this property into generated
        /// initialization code. Every property in this region carries the same setting, so none of
        /// the player's values are persisted by the designer; they have to be set in code after the
        /// control has been created.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1001)]
        public virtual int ImageSourceWidth {
            // Each getter follows the same two steps: reject the access while ocx is null, then
            // return whatever the COM property yields. Nothing is cached in the wrapper, so every
            // read is a fresh call into the control.
            get {
                // Example: reading ImageSourceWidth on a form whose control has not been created
                // yet throws InvalidActiveXStateException carrying the name ImageSourceWidth and
                // the kind PropertyGet, instead of a NullReferenceException from dereferencing
                // ocx.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageSourceWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The int comes straight from the interface; the wrapper applies no range check,
                // scaling or unit conversion to it.
                return this.ocx.ImageSourceWidth;
            }
        }
        
        /// <summary>
        /// Read-only, like ImageSourceWidth: there is no setter, so assigning it does not compile,
        /// and the value is whatever the control reports at the moment of the call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1002)]
        public virtual int ImageSourceHeight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageSourceHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageSourceHeight;
            }
        }
        
        /// <summary>
        /// The double is passed through unchanged; this getter does not consult IsDurationValid or
        /// any other member before returning it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1003)]
        public virtual double Duration {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Duration", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Duration;
            }
        }
        
        /// <summary>
        /// String properties return the COM string as the interop layer marshals it; this getter
        /// adds no null or empty-string handling of its own.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1004)]
        public virtual string Author {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Author", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Author;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1005)]
        public virtual string Copyright {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Copyright", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Copyright;
            }
        }
        
        /// <summary>
        /// Another read-only string with the same guard; the exception names Description so a
        /// failed read can be traced to this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1006)]
        public virtual string Description {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Description", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Description;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1007)]
        public virtual string Rating {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Rating", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Rating;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1008)]
        public virtual string Title {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Title", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Title;
            }
        }
        
        /// <summary>
        /// Read-only string; the wrapper neither parses nor validates it before handing it to the
        /// caller.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1009)]
        public virtual string SourceLink {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SourceLink", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SourceLink;
            }
        }
        
        /// <summary>
        /// An int count read on demand. GetMarkerName and GetMarkerTime take an index but do not
        /// compare it with this count, so any bounds check happens inside the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1010)]
        public virtual int MarkerCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MarkerCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MarkerCount;
            }
        }
        
        /// <summary>
        /// Capability flags such as CanScan and CanSeek are only reported here; the wrapper does
        /// not use them to guard the setters of CurrentPosition, Rate or CurrentMarker.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1011)]
        public virtual bool CanScan {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CanScan", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CanScan;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1012)]
        public virtual bool CanSeek {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CanSeek", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CanSeek;
            }
        }
        
        /// <summary>
        /// CanSeekToMarkers carries DispId 1047 although it sits between members with ids 1012 and
        /// 1036. Dispatch goes by the id, not by declaration order, so reordering these members
        /// changes nothing.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1047)]
        public virtual bool CanSeekToMarkers {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CanSeekToMarkers", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CanSeekToMarkers;
            }
        }
        
        /// <summary>
        /// The interface declares this property as System.DateTime, so the getter returns the value
        /// already converted from the COM date by interop.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1036)]
        public virtual System.DateTime CreationDate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CreationDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CreationDate;
            }
        }
        
        /// <summary>
        /// Read-only int, fetched anew on each access.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1037)]
        public virtual int Bandwidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Bandwidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Bandwidth;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1038)]
        public virtual string ErrorCorrection {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ErrorCorrection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ErrorCorrection;
            }
        }
        
        /// <summary>
        /// Read-write properties add a setter with the same null guard, but the setter reports
        /// PropertySet in the exception, so a failed write can be told apart from a failed read of
        /// the same property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1017)]
        public virtual bool AutoStart {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoStart;
            }
            // The value is written straight through; any rejection of it comes from the COM
            // control as an exception, not from a check in this wrapper.
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoStart = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1018)]
        public virtual bool AutoRewind {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoRewind", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoRewind;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoRewind", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoRewind = value;
            }
        }
        
        /// <summary>
        /// Boolean setting forwarded in both directions with no extra logic; reading it back
        /// returns what the control holds, which may differ from what was last assigned if the
        /// control changed it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1019)]
        public virtual bool AllowChangeControlType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AllowChangeControlType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowChangeControlType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AllowChangeControlType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowChangeControlType = value;
            }
        }
        
        /// <summary>
        /// Same read-write pattern as AutoStart; the wrapper never reads this flag itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1020)]
        public virtual bool InvokeURLs {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InvokeURLs", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InvokeURLs;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InvokeURLs", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InvokeURLs = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1021)]
        public virtual bool EnableContextMenu {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableContextMenu", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableContextMenu;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableContextMenu", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableContextMenu = value;
            }
        }
        
        /// <summary>
        /// Forwarded setting; its getter and setter are independent COM calls and nothing in this
        /// class reacts to a change.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1022)]
        public virtual bool TransparentAtStart {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TransparentAtStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TransparentAtStart;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TransparentAtStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TransparentAtStart = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides this property from the Properties window. Only this property and
        /// AnimationOnStop carry it; the rest stay visible there even though none of them is
        /// serialized by the designer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1023)]
        [Browsable(false)]
        public virtual bool TransparentOnStop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TransparentOnStop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TransparentOnStop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TransparentOnStop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TransparentOnStop = value;
            }
        }
        
        /// <summary>
        /// Plain forwarded boolean; no event is raised by the wrapper when it is changed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1025)]
        public virtual bool ClickToPlay {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ClickToPlay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClickToPlay;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ClickToPlay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClickToPlay = value;
            }
        }
        
        /// <summary>
        /// FileName can be assigned here or passed to the Open method; both go to the control
        /// unchanged and the wrapper keeps no copy of either value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1026)]
        public virtual string FileName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileName = value;
            }
        }
        
        /// <summary>
        /// A double in both directions. Setting it forwards the value unchanged, so whether an
        /// out-of-range position is clamped or rejected is decided by the control, and a rejection
        /// surfaces as an exception from this setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1027)]
        public virtual double CurrentPosition {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrentPosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentPosition;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrentPosition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentPosition = value;
            }
        }
        
        /// <summary>
        /// Passed through unchanged both ways: assigning 2.0 reaches the control as 2.0, and the
        /// getter returns whatever the control then reports.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1028)]
        public virtual double Rate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Rate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Rate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Rate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Rate = value;
            }
        }
        
        /// <summary>
        /// Marker index as an int, read and written without a comparison against MarkerCount.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1029)]
        public virtual int CurrentMarker {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrentMarker", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentMarker;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrentMarker", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentMarker = value;
            }
        }
        
        /// <summary>
        /// Read-write int forwarded unchanged; the wrapper accepts zero or negative values and
        /// leaves their handling to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1030)]
        public virtual int PlayCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PlayCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PlayCount;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PlayCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PlayCount = value;
            }
        }
        
        /// <summary>
        /// The state is a raw int code, not an enum. This class defines no names for its values, so
        /// callers compare the number directly.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1031)]
        public virtual int CurrentState {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrentState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentState;
            }
        }
        
        /// <summary>
        /// An int setting forwarded as is; no enum or validation is applied by the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1032)]
        public virtual int DisplaySize {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplaySize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DisplaySize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplaySize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DisplaySize = value;
            }
        }
        
        /// <summary>
        /// Returned as the int the interface declares; the wrapper does not convert it to an IntPtr
        /// or a Control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1033)]
        public virtual int MainWindow {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MainWindow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MainWindow;
            }
        }
        
        /// <summary>
        /// Read-write int passed through unchanged, like DisplaySize.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1034)]
        public virtual int ControlType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ControlType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlType = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1035)]
        public virtual bool AllowScan {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AllowScan", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowScan;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AllowScan", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowScan = value;
            }
        }
        
        /// <summary>
        /// The Send flags are ordinary forwarded settings. Changing them alters nothing in this
        /// class: CreateSink connects the event sink regardless of their values, and the RaiseOn
        /// methods never read them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1013)]
        public virtual bool SendKeyboardEvents {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendKeyboardEvents", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendKeyboardEvents;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendKeyboardEvents", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SendKeyboardEvents = value;
            }
        }
        
        /// <summary>
        /// Same forwarded flag pattern as SendKeyboardEvents.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1014)]
        public virtual bool SendMouseClickEvents {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendMouseClickEvents", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendMouseClickEvents;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendMouseClickEvents", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SendMouseClickEvents = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1015)]
        public virtual bool SendMouseMoveEvents {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendMouseMoveEvents", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendMouseMoveEvents;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendMouseMoveEvents", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SendMouseMoveEvents = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1016)]
        public virtual bool SendStateChangeEvents {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendStateChangeEvents", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendStateChangeEvents;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendStateChangeEvents", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SendStateChangeEvents = value;
            }
        }
        
        /// <summary>
        /// Counters such as ReceivedPackets are read-only ints fetched on every access, so sampling
        /// twice makes two separate COM calls that may return different numbers.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1039)]
        public virtual int ReceivedPackets {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ReceivedPackets", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReceivedPackets;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1040)]
        public virtual int RecoveredPackets {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecoveredPackets", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecoveredPackets;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1041)]
        public virtual int LostPackets {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LostPackets", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LostPackets;
            }
        }
        
        /// <summary>
        /// Read-only int; the wrapper adds no scale or unit to it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1042)]
        public virtual int ReceptionQuality {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ReceptionQuality", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReceptionQuality;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1043)]
        public virtual int BufferingCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BufferingCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BufferingCount;
            }
        }
        
        /// <summary>
        /// Read-write int forwarded without validation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1044)]
        public virtual int CursorType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CursorType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CursorType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CursorType = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1045)]
        public virtual bool AnimationAtStart {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AnimationAtStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnimationAtStart;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AnimationAtStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnimationAtStart = value;
            }
        }
        
        /// <summary>
        /// Also marked Browsable(false), so it does not appear in the Properties window though it
        /// remains usable from code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1046)]
        [Browsable(false)]
        public virtual bool AnimationOnStop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AnimationOnStop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnimationOnStop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AnimationOnStop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnimationOnStop = value;
            }
        }
        
        /// <summary>
        /// Channel and contact details that follow are read-only strings, each fetched from the
        /// control on demand with the same null guard.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1050)]
        public virtual string ChannelName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ChannelName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ChannelName;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1051)]
        public virtual string ChannelDescription {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ChannelDescription", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ChannelDescription;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1052)]
        public virtual string ChannelURL {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ChannelURL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ChannelURL;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1053)]
        public virtual string ContactAddress {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ContactAddress", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ContactAddress;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1054)]
        public virtual string ContactPhone {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ContactPhone", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ContactPhone;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1055)]
        public virtual string ContactEmail {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ContactEmail", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ContactEmail;
            }
        }
        
        /// <summary>
        /// Read-write boolean forwarded unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1056)]
        public virtual bool AllowChangeDisplaySize {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AllowChangeDisplaySize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowChangeDisplaySize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AllowChangeDisplaySize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowChangeDisplaySize = value;
            }
        }
        
        /// <summary>
        /// CodecCount is not linked in this class to the codec methods: GetCodecURL,
        /// GetCodecDescription and GetCodecInstalled pass their index on without comparing it with
        /// this count.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1057)]
        public virtual int CodecCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CodecCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CodecCount;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1058)]
        public virtual bool IsBroadcast {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsBroadcast", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsBroadcast;
            }
        }
        
        /// <summary>
        /// Read-only boolean; Duration does not read it, so callers wanting both must make two
        /// calls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1059)]
        public virtual bool IsDurationValid {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsDurationValid", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsDurationValid;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1060)]
        public virtual int SourceProtocol {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SourceProtocol", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SourceProtocol;
            }
        }
        
        /// <summary>
        /// Read-only int code with no enum defined for it in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1061)]
        public virtual int OpenState {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OpenState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OpenState;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1062)]
        public virtual bool SendOpenStateChangeEvents {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendOpenStateChangeEvents", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendOpenStateChangeEvents;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendOpenStateChangeEvents", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SendOpenStateChangeEvents = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1063)]
        public virtual bool SendWarningEvents {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendWarningEvents", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendWarningEvents;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendWarningEvents", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SendWarningEvents = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1064)]
        public virtual bool SendErrorEvents {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendErrorEvents", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendErrorEvents;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendErrorEvents", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SendErrorEvents = value;
            }
        }
        
        /// <summary>
        /// HasError, ErrorDescription and ErrorCode are three separate COM reads made in whatever
        /// order the caller chooses; the wrapper does not take them together as one snapshot.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1065)]
        public virtual bool HasError {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HasError", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HasError;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1066)]
        public virtual string ErrorDescription {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ErrorDescription", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ErrorDescription;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1067)]
        public virtual int ErrorCode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ErrorCode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ErrorCode;
            }
        }
        
        /// <summary>
        /// Read-only int code; PlayStateChange events carry their own argument object and do not
        /// read this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1068)]
        public virtual int PlayState {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PlayState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PlayState;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1069)]
        public virtual bool SendPlayStateChangeEvents {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendPlayStateChangeEvents", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendPlayStateChangeEvents;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SendPlayStateChangeEvents", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SendPlayStateChangeEvents = value;
            }
        }
        
        /// <summary>
        /// A double forwarded both ways without a range check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1070)]
        public virtual double BufferingTime {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BufferingTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BufferingTime;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BufferingTime", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BufferingTime = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1071)]
        public virtual bool UseFixedUDPPort {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UseFixedUDPPort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseFixedUDPPort;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UseFixedUDPPort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseFixedUDPPort = value;
            }
        }
        
        /// <summary>
        /// Declared as int, so the setter forwards any int, including values outside the 0 to 65535
        /// range of UDP ports, and leaves acceptance to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1072)]
        public virtual int FixedUDPPort {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FixedUDPPort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FixedUDPPort;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FixedUDPPort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FixedUDPPort = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1073)]
        public virtual bool UseHTTPProxy {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UseHTTPProxy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseHTTPProxy;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UseHTTPProxy", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseHTTPProxy = value;
            }
        }
        
        /// <summary>
        /// EnableAutoProxy has DispId 1081 though it sits between the ids 1073 and 1074; as with
        /// the other properties, the id, not the position, selects the member on the COM side.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1081)]
        public virtual bool EnableAutoProxy {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableAutoProxy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableAutoProxy;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableAutoProxy", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableAutoProxy = value;
            }
        }
        
        /// <summary>
        /// String setting forwarded unchanged; an empty or null value is passed through for the
        /// control to interpret.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1074)]
        public virtual string HTTPProxyHost {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HTTPProxyHost", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HTTPProxyHost;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HTTPProxyHost", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HTTPProxyHost = value;
            }
        }
        
        /// <summary>
        /// Int port forwarded without a range check, as with FixedUDPPort.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1075)]
        public virtual int HTTPProxyPort {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HTTPProxyPort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HTTPProxyPort;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HTTPProxyPort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HTTPProxyPort = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1076)]
        public virtual bool EnableMulticast {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableMulticast", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableMulticast;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableMulticast", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableMulticast = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1077)]
        public virtual bool EnableUDP {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableUDP", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableUDP;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableUDP", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableUDP = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1078)]
        public virtual bool EnableTCP {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableTCP", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableTCP;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableTCP", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableTCP = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1079)]
        public virtual bool EnableHTTP {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableHTTP", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableHTTP;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableHTTP", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableHTTP = value;
            }
        }
        
        /// <summary>
        /// Read-only int polled on each access; no event from this class reports its changes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1080)]
        public virtual int BufferingProgress {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BufferingProgress", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BufferingProgress;
            }
        }
        
        /// <summary>
        /// Read-write string passed through unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1082)]
        public virtual string BaseURL {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BaseURL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BaseURL;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BaseURL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BaseURL = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1083)]
        public virtual string DefaultFrame {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DefaultFrame", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefaultFrame;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DefaultFrame", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefaultFrame = value;
            }
        }
        
        /// <summary>
        /// Returned as object, so callers must cast it or use late binding to reach its members.
        /// Its DispId of 1111 lies outside the 1001 to 1083 run used by the other properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1111)]
        public virtual object MediaPlayer {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MediaPlayer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MediaPlayer;
            }
        }
        #endregion

        /// <summary>
        /// Methods follow the property pattern but report MethodInvoke in the exception. The file
        /// name goes to the control unchanged and the call returns when the COM call returns.
        /// </summary>
        public virtual void Open(string bstrFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Open(bstrFileName);
        }
        
        /// <summary>
        /// Index-based lookup forwarded as is; an index the control does not accept surfaces as an
        /// exception from the COM call.
        /// </summary>
        public virtual string GetCodecURL(int codecNum)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCodecURL", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCodecURL(codecNum);
        }
        
        public virtual string GetCodecDescription(int codecNum)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCodecDescription", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCodecDescription(codecNum);
        }
        
        /// <summary>
        /// Returns the control's boolean for the given codec index without caching it.
        /// </summary>
        public virtual bool GetCodecInstalled(int codecNum)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCodecInstalled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCodecInstalled(codecNum);
        }
        
        /// <summary>
        /// Forwards the call with no arguments; the wrapper tracks no pending operation to cancel
        /// itself.
        /// </summary>
        public virtual void Cancel()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Cancel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Cancel();
        }
        
        /// <summary>
        /// Reached both directly and through the delegate registered in the constructor; both paths
        /// share this null guard.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        public virtual string GetMarkerName(int markerNum)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetMarkerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMarkerName(markerNum);
        }
        
        /// <summary>
        /// Returns the double the control reports for the marker index, with no conversion.
        /// </summary>
        public virtual double GetMarkerTime(int markerNum)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetMarkerTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMarkerTime(markerNum);
        }
        
        /// <summary>
        /// Play, Pause and Stop return as soon as the COM call returns. This class learns nothing
        /// of the outcome except through later reads such as PlayState or events delivered through
        /// the sink.
        /// </summary>
        public virtual void Stop()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Stop();
        }
        
        public virtual void Pause()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Pause", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pause();
        }
        
        public virtual void Play()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Play", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Play();
        }
        
        /// <summary>
        /// AxHost calls this override to hook up events. The multicaster is built first because the
        /// cookie constructor needs the sink object; the cookie then connects it to the control's
        /// connection point for DNSPlayEvents.
        /// </summary>
        protected override void CreateSink()
        {
            // Hook Events
            try
            {
                this.eventMulticaster = new AxNSPlayEventMulticaster(this);
                // Reads ocx, so it needs AttachInterfaces to have stored the interface. If ocx is
                // null or the connection cannot be made, the constructor throws, the empty catch
                // drops the error, and cookie keeps its earlier value, null on the first call.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(NSPlay.DNSPlayEvents));
            } catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this override to tear down events. It only disconnects the cookie and
        /// leaves eventMulticaster assigned.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // When cookie is null this throws NullReferenceException, and the empty catch
                // swallows it along with any failure from the disconnect itself.
                this.cookie.Disconnect();
            } catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this override once the COM object exists; GetOcx returns that object and
        /// the cast selects its INSPlay1 interface.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast fails the exception is swallowed and ocx stays null, so the failure
                // shows up later as InvalidActiveXStateException from the first property or method
                // used.
                this.ocx = ((NSPlay.INSPlay1)(this.GetOcx()));
            } catch (System.Exception) {
            }
        }

        #region DNSPlayEvents Event declaration

        /// <summary>
        /// None of these events has custom accessors, so subscribing or unsubscribing simply
        /// updates the event's own delegate field, which the matching RaiseOn method tests before
        /// invoking.
        /// </summary>
        public event DNSPlayEvents_PlayStateChangeEventHandler PlayStateChange;
        
        public event DNSPlayEvents_OpenStateChangeEventHandler OpenStateChange;
        
        /// <summary>
        /// Error and NewStream use plain System.EventHandler, so their handlers receive an
        /// EventArgs that carries no data.
        /// </summary>
        public event System.EventHandler Error;
        
        public event DNSPlayEvents_WarningEventHandler Warning;
        
        public event System.EventHandler NewStream;
        
        public event DNSPlayEvents_AutoStartFailureEventHandler AutoStartFailure;
        
        public event DNSPlayEvents_MarkerHitEventHandler MarkerHit;
        
        public event DNSPlayEvents_StateChangeEventHandler StateChange;
        
        /// <summary>
        /// This is a public event raised through RaiseOnDisconnect; it is unrelated to the
        /// cookie.Disconnect call in DetachSink.
        /// </summary>
        public event DNSPlayEvents_DisconnectEventHandler Disconnect;
        
        public event DNSPlayEvents_BufferingEventHandler Buffering;
        
        public event DNSPlayEvents_EndOfStreamEventHandler EndOfStream;
        
        public event DNSPlayEvents_ScriptCommandEventHandler ScriptCommand;
        
        /// <summary>
        /// The Event suffix on MouseMoveEvent, ClickEvent, MouseUpEvent, MouseDownEvent,
        /// KeyPressEvent, KeyUpEvent and KeyDownEvent keeps them from hiding the MouseMove, Click,
        /// MouseUp, MouseDown, KeyPress, KeyUp and KeyDown events AxHost inherits from Control.
        /// DblClick needs no suffix because Control names its event DoubleClick.
        /// </summary>
        public event DNSPlayEvents_MouseMoveEventHandler MouseMoveEvent;
        
        public event DNSPlayEvents_DblClickEventHandler DblClick;
        
        public event DNSPlayEvents_ClickEventHandler ClickEvent;
        
        public event DNSPlayEvents_MouseUpEventHandler MouseUpEvent;
        
        public event DNSPlayEvents_MouseDownEventHandler MouseDownEvent;
        
        public event DNSPlayEvents_KeyPressEventHandler KeyPressEvent;
        
        public event DNSPlayEvents_KeyUpEventHandler KeyUpEvent;
        
        public event DNSPlayEvents_KeyDownEventHandler KeyDownEvent;
        #endregion

        /// <summary>
        /// Internal, so only code inside this assembly can fire the event. The null test matters:
        /// with no subscribers the field is null and invoking it would throw
        /// NullReferenceException.
        /// </summary>
        internal void RaiseOnPlayStateChange(object sender, DNSPlayEvents_PlayStateChangeEvent e)
        {
            if ((this.PlayStateChange != null))
            {
                // sender and e are passed on as received, so handlers see whatever sender the
                // caller supplied, not necessarily this control.
                this.PlayStateChange(sender, e);
            }
        }
        
        internal void RaiseOnOpenStateChange(object sender, DNSPlayEvents_OpenStateChangeEvent e)
        {
            if ((this.OpenStateChange != null))
            {
                this.OpenStateChange(sender, e);
            }
        }
        
        /// <summary>
        /// Same guard-then-invoke pattern; an exception thrown by a handler propagates out of this
        /// method to its caller.
        /// </summary>
        internal void RaiseOnError(object sender, System.EventArgs e)
        {
            if ((this.Error != null))
            {
                this.Error(sender, e);
            }
        }
        
        internal void RaiseOnWarning(object sender, DNSPlayEvents_WarningEvent e)
        {
            if ((this.Warning != null))
            {
                this.Warning(sender, e);
            }
        }
        
        internal void RaiseOnNewStream(object sender, System.EventArgs e)
        {
            if ((this.NewStream != null))
            {
                this.NewStream(sender, e);
            }
        }
        
        internal void RaiseOnAutoStartFailure(object sender, DNSPlayEvents_AutoStartFailureEvent e)
        {
            if ((this.AutoStartFailure != null))
            {
                this.AutoStartFailure(sender, e);
            }
        }
        
        /// <summary>
        /// With several handlers subscribed, the delegate runs them in subscription order, and a
        /// throw in one stops the ones after it.
        /// </summary>
        internal void RaiseOnMarkerHit(object sender, DNSPlayEvents_MarkerHitEvent e)
        {
            if ((this.MarkerHit != null))
            {
                this.MarkerHit(sender, e);
            }
        }
        
        internal void RaiseOnStateChange(object sender, DNSPlayEvents_StateChangeEvent e)
        {
            if ((this.StateChange != null))
            {
                this.StateChange(sender, e);
            }
        }
        
        /// <summary>
        /// Raises the public Disconnect event; nothing here touches the cookie or the connection
        /// itself.
        /// </summary>
        internal void RaiseOnDisconnect(object sender, DNSPlayEvents_DisconnectEvent e)
        {
            if ((this.Disconnect != null))
            {
                this.Disconnect(sender, e);
            }
        }
        
        internal void RaiseOnBuffering(object sender, DNSPlayEvents_BufferingEvent e)
        {
            if ((this.Buffering != null))
            {
                this.Buffering(sender, e);
            }
        }
        
        internal void RaiseOnEndOfStream(object sender, DNSPlayEvents_EndOfStreamEvent e)
        {
            if ((this.EndOfStream != null))
            {
                this.EndOfStream(sender, e);
            }
        }
        
        /// <summary>
        /// The argument object is handed over untouched; the wrapper does not read or act on its
        /// contents.
        /// </summary>
        internal void RaiseOnScriptCommand(object sender, DNSPlayEvents_ScriptCommandEvent e)
        {
            if ((this.ScriptCommand != null))
            {
                this.ScriptCommand(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, DNSPlayEvents_MouseMoveEvent e)
        {
            if ((this.MouseMoveEvent != null))
            {
                this.MouseMoveEvent(sender, e);
            }
        }
        
        /// <summary>
        /// DblClick keeps its short name because no inherited Control event of that name exists to
        /// hide.
        /// </summary>
        internal void RaiseOnDblClick(object sender, DNSPlayEvents_DblClickEvent e)
        {
            if ((this.DblClick != null))
            {
                this.DblClick(sender, e);
            }
        }
        
        internal void RaiseOnClickEvent(object sender, DNSPlayEvents_ClickEvent e)
        {
            if ((this.ClickEvent != null))
            {
                this.ClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, DNSPlayEvents_MouseUpEvent e)
        {
            if ((this.MouseUpEvent != null))
            {
                this.MouseUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseDownEvent(object sender, DNSPlayEvents_MouseDownEvent e)
        {
            if ((this.MouseDownEvent != null))
            {
                this.MouseDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Key and mouse events are raised only through these methods; the inherited Control events
        /// of similar names are not fired by them.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, DNSPlayEvents_KeyPressEvent e)
        {
            if ((this.KeyPressEvent != null))
            {
                this.KeyPressEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyUpEvent(object sender, DNSPlayEvents_KeyUpEvent e)
        {
            if ((this.KeyUpEvent != null))
            {
                this.KeyUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Last of the RaiseOn methods: each of the twenty public events above has exactly one,
        /// taking the same argument type as the event's handler.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, DNSPlayEvents_KeyDownEvent e)
        {
            if ((this.KeyDownEvent != null))
            {
                this.KeyDownEvent(sender, e);
            }
        }
    }
}
