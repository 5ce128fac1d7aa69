/*
 * Turns player callbacks into .NET events for a hosting control. AxNSPlayEventMulticaster
 * implements NSPlay.DNSPlayEvents. For each callback it copies the raw arguments into a new object
 * of the matching DNSPlayEvents_*Event class and hands it to the matching RaiseOn* method of the
 * AxNSPlay instance it was built with, always naming that instance as the sender. The callbacks
 * with no arguments, Error and NewStream, pass a fresh plain EventArgs instead. The delegate types
 * at the end give subscribers their (sender, argument object) signatures, and the multicaster
 * keeps no state apart from its parent reference.
 */
namespace AxNSPlay 
{
    using System;
    using System.Windows.Forms;


    /// <summary>
    /// Holds the previous and new values passed with a play-state callback; both are plain ints
    /// that are neither checked nor mapped, so any value, including a negative one, comes through
    /// unchanged.
    /// </summary>
    public class DNSPlayEvents_PlayStateChangeEvent
    {
        public int oldState;
        public int newState;
        public DNSPlayEvents_PlayStateChangeEvent(int oldState, int newState)
        {
            this.oldState = oldState;
            this.newState = newState;
        }
    }
    /// <summary>
    /// Same two-int shape as the play-state arguments but raised through RaiseOnOpenStateChange; as
    /// a separate class it gets its own handler delegate type.
    /// </summary>
    public class DNSPlayEvents_OpenStateChangeEvent
    {
        public int oldState;
        public int newState;
        public DNSPlayEvents_OpenStateChangeEvent(int oldState, int newState)
        {
            this.oldState = oldState;
            this.newState = newState;
        }
    }
    /// <summary>
    /// Carries a warning callback's type code, extra parameter and text; description is stored as
    /// given, so it may be null or empty and handlers should allow for that.
    /// </summary>
    public class DNSPlayEvents_WarningEvent
    {
        public int warningType;
        public int param;
        public string description;
        public DNSPlayEvents_WarningEvent(int warningType, int param, string description)
        {
            this.warningType = warningType;
            this.param = param;
            this.description = description;
        }
    }
    /// <summary>
    /// Wraps the single int result passed when automatic start fails; the value is copied without
    /// interpretation.
    /// </summary>
    public class DNSPlayEvents_AutoStartFailureEvent
    {
        public int result;
        public DNSPlayEvents_AutoStartFailureEvent(int result)
        {
            this.result = result;
        }
    }
    /// <summary>
    /// Holds the number passed by the MarkerHit callback, unchanged.
    /// </summary>
    public class DNSPlayEvents_MarkerHitEvent
    {
        public int markerNum;
        public DNSPlayEvents_MarkerHitEvent(int markerNum)
        {
            this.markerNum = markerNum;
        }
    }
    /// <summary>
    /// A third oldState/newState pair, distinct from the play and open state arguments; only
    /// StateChange builds it.
    /// </summary>
    public class DNSPlayEvents_StateChangeEvent
    {
        public int oldState;
        public int newState;
        public DNSPlayEvents_StateChangeEvent(int oldState, int newState)
        {
            this.oldState = oldState;
            this.newState = newState;
        }
    }
    /// <summary>
    /// Holds the int result passed with the Disconnect callback.
    /// </summary>
    public class DNSPlayEvents_DisconnectEvent
    {
        public int result;
        public DNSPlayEvents_DisconnectEvent(int result)
        {
            this.result = result;
        }
    }
    /// <summary>
    /// start is the bool passed to Buffering, stored unchanged; one class serves calls with true
    /// and with false, so handlers must read the flag to tell them apart.
    /// </summary>
    public class DNSPlayEvents_BufferingEvent
    {
        public bool start;
        public DNSPlayEvents_BufferingEvent(bool start)
        {
            this.start = start;
        }
    }
    /// <summary>
    /// Holds the int result passed with the EndOfStream callback.
    /// </summary>
    public class DNSPlayEvents_EndOfStreamEvent
    {
        public int result;
        public DNSPlayEvents_EndOfStreamEvent(int result)
        {
            this.result = result;
        }
    }
    /// <summary>
    /// Keeps the two strings of a script command exactly as received; neither is checked or parsed,
    /// so null or empty values reach handlers as is.
    /// </summary>
    public class DNSPlayEvents_ScriptCommandEvent
    {
        public string scType;
        public string param;
        public DNSPlayEvents_ScriptCommandEvent(string scType, string param)
        {
            this.scType = scType;
            this.param = param;
        }
    }
    /// <summary>
    /// button and shiftState stay 16-bit shorts as in the callback, and x and y stay ints; no
    /// coordinate or button conversion happens here.
    /// </summary>
    public class DNSPlayEvents_MouseMoveEvent
    {
        public short button;
        public short shiftState;
        public int x;
        public int y;
        public DNSPlayEvents_MouseMoveEvent(short button, short shiftState, int x, int y)
        {
            this.button = button;
            this.shiftState = shiftState;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// Same four fields as the mouse-move arguments; a separate class keeps double-click handlers
    /// typed apart from single clicks.
    /// </summary>
    public class DNSPlayEvents_DblClickEvent
    {
        public short button;
        public short shiftState;
        public int x;
        public int y;
        public DNSPlayEvents_DblClickEvent(short button, short shiftState, int x, int y)
        {
            this.button = button;
            this.shiftState = shiftState;
            this.x = x;
            this.y = y;
        }
    }
    public class DNSPlayEvents_ClickEvent
    {
        public short button;
        public short shiftState;
        public int x;
        public int y;
        public DNSPlayEvents_ClickEvent(short button, short shiftState, int x, int y)
        {
            this.button = button;
            this.shiftState = shiftState;
            this.x = x;
            this.y = y;
        }
    }
    public class DNSPlayEvents_MouseUpEvent
    {
        public short button;
        public short shiftState;
        public int x;
        public int y;
        public DNSPlayEvents_MouseUpEvent(short button, short shiftState, int x, int y)
        {
            this.button = button;
            this.shiftState = shiftState;
            this.x = x;
            this.y = y;
        }
    }
    public class DNSPlayEvents_MouseDownEvent
    {
        public short button;
        public short shiftState;
        public int x;
        public int y;
        public DNSPlayEvents_MouseDownEvent(short button, short shiftState, int x, int y)
        {
            this.button = button;
            this.shiftState = shiftState;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// characterCode is the short passed to KeyPress; it is not converted to a char here.
    /// </summary>
    public class DNSPlayEvents_KeyPressEvent
    {
        public short characterCode;
        public DNSPlayEvents_KeyPressEvent(short characterCode)
        {
            this.characterCode = characterCode;
        }
    }
    /// <summary>
    /// Key code and shift state of a KeyUp callback, both kept as shorts.
    /// </summary>
    public class DNSPlayEvents_KeyUpEvent
    {
        public short keyCode;
        public short shiftState;
        public DNSPlayEvents_KeyUpEvent(short keyCode, short shiftState)
        {
            this.keyCode = keyCode;
            this.shiftState = shiftState;
        }
    }
    public class DNSPlayEvents_KeyDownEvent
    {
        public short keyCode;
        public short shiftState;
        public DNSPlayEvents_KeyDownEvent(short keyCode, short shiftState)
        {
            this.keyCode = keyCode;
            this.shiftState = shiftState;
        }
    }

    /// <summary>
    /// Every interface method builds a new argument object from its parameters and makes exactly
    /// one call on the parent; nothing is caught, so an exception thrown from a parent RaiseOn
    /// method propagates back to whoever invoked the callback.
    /// </summary>
    public class AxNSPlayEventMulticaster : NSPlay.DNSPlayEvents
    {
        /// <summary>
        /// Set once by the constructor and never changed; every callback dereferences it, so
        /// building the multicaster with null makes the first callback throw
        /// NullReferenceException.
        /// </summary>
        private AxNSPlay parent;

        public AxNSPlayEventMulticaster(AxNSPlay parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Example: PlayStateChange(0, 2) yields an argument object with oldState 0 and newState 2,
        /// passed to RaiseOnPlayStateChange with parent as both target and sender.
        /// </summary>
        public virtual void PlayStateChange(int oldState, int newState)
        {
            DNSPlayEvents_PlayStateChangeEvent e = new DNSPlayEvents_PlayStateChangeEvent(oldState, newState);
            parent.RaiseOnPlayStateChange(parent, e);
        }

        public virtual void OpenStateChange(int oldState, int newState)
        {
            DNSPlayEvents_OpenStateChangeEvent e = new DNSPlayEvents_OpenStateChangeEvent(oldState, newState);
            parent.RaiseOnOpenStateChange(parent, e);
        }

        /// <summary>
        /// The callback has no parameters, so a new empty EventArgs is passed rather than a custom
        /// argument class.
        /// </summary>
        public virtual void Error()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnError(parent, e);
        }

        /// <summary>
        /// Forwards all three warning values in callback order; the string reference is passed
        /// through as received.
        /// </summary>
        public virtual void Warning(int warningType, int param, string description)
        {
            DNSPlayEvents_WarningEvent e = new DNSPlayEvents_WarningEvent(warningType, param, description);
            parent.RaiseOnWarning(parent, e);
        }

        public virtual void NewStream()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnNewStream(parent, e);
        }

        public virtual void AutoStartFailure(int result)
        {
            DNSPlayEvents_AutoStartFailureEvent e = new DNSPlayEvents_AutoStartFailureEvent(result);
            parent.RaiseOnAutoStartFailure(parent, e);
        }

        public virtual void MarkerHit(int markerNum)
        {
            DNSPlayEvents_MarkerHitEvent e = new DNSPlayEvents_MarkerHitEvent(markerNum);
            parent.RaiseOnMarkerHit(parent, e);
        }

        public virtual void StateChange(int oldState, int newState)
        {
            DNSPlayEvents_StateChangeEvent e = new DNSPlayEvents_StateChangeEvent(oldState, newState);
            parent.RaiseOnStateChange(parent, e);
        }

        public virtual void Disconnect(int result)
        {
            DNSPlayEvents_DisconnectEvent e = new DNSPlayEvents_DisconnectEvent(result);
            parent.RaiseOnDisconnect(parent, e);
        }

        /// <summary>
        /// Calls with true and with false both take this path and reach the same parent method.
        /// </summary>
        public virtual void Buffering(bool start)
        {
            DNSPlayEvents_BufferingEvent e = new DNSPlayEvents_BufferingEvent(start);
            parent.RaiseOnBuffering(parent, e);
        }

        public virtual void EndOfStream(int result)
        {
            DNSPlayEvents_EndOfStreamEvent e = new DNSPlayEvents_EndOfStreamEvent(result);
            parent.RaiseOnEndOfStream(parent, e);
        }

        /// <summary>
        /// Both strings go to RaiseOnScriptCommand untouched; null stays null.
        /// </summary>
        public virtual void ScriptCommand(string scType, string param)
        {
            DNSPlayEvents_ScriptCommandEvent e = new DNSPlayEvents_ScriptCommandEvent(scType, param);
            parent.RaiseOnScriptCommand(parent, e);
        }

        /// <summary>
        /// The mouse and key forwarders call parent methods whose names end in Event
        /// (RaiseOnMouseMoveEvent, RaiseOnKeyDownEvent and so on), unlike the other forwarders.
        /// </summary>
        public virtual void MouseMove(short button, short shiftState, int x, int y)
        {
            DNSPlayEvents_MouseMoveEvent e = new DNSPlayEvents_MouseMoveEvent(button, shiftState, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void DblClick(short button, short shiftState, int x, int y)
        {
            DNSPlayEvents_DblClickEvent e = new DNSPlayEvents_DblClickEvent(button, shiftState, x, y);
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// Click goes to RaiseOnClickEvent, whereas DblClick above goes to RaiseOnDblClick without
        /// the suffix; keep the exact names in step when changing either side.
        /// </summary>
        public virtual void Click(short button, short shiftState, int x, int y)
        {
            DNSPlayEvents_ClickEvent e = new DNSPlayEvents_ClickEvent(button, shiftState, x, y);
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shiftState, int x, int y)
        {
            DNSPlayEvents_MouseUpEvent e = new DNSPlayEvents_MouseUpEvent(button, shiftState, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void MouseDown(short button, short shiftState, int x, int y)
        {
            DNSPlayEvents_MouseDownEvent e = new DNSPlayEvents_MouseDownEvent(button, shiftState, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        /// <summary>
        /// Only the character code is forwarded; this callback carries no shift state.
        /// </summary>
        public virtual void KeyPress(short characterCode)
        {
            DNSPlayEvents_KeyPressEvent e = new DNSPlayEvents_KeyPressEvent(characterCode);
            parent.RaiseOnKeyPressEvent(parent, e);
        }

        public virtual void KeyUp(short keyCode, short shiftState)
        {
            DNSPlayEvents_KeyUpEvent e = new DNSPlayEvents_KeyUpEvent(keyCode, shiftState);
            parent.RaiseOnKeyUpEvent(parent, e);
        }

        /// <summary>
        /// Last forwarder; like KeyUp it passes key code and shift state in that order, matching
        /// the argument class constructor.
        /// </summary>
        public virtual void KeyDown(short keyCode, short shiftState)
        {
            DNSPlayEvents_KeyDownEvent e = new DNSPlayEvents_KeyDownEvent(keyCode, shiftState);
            parent.RaiseOnKeyDownEvent(parent, e);
        }

    }
    /// <summary>
    /// Handler signatures for the events, each taking the sender object and the matching argument
    /// class; the argument classes do not derive from EventArgs, so these are distinct delegate
    /// types rather than EventHandler.
    /// </summary>
    public delegate void DNSPlayEvents_AutoStartFailureEventHandler(object sender, DNSPlayEvents_AutoStartFailureEvent e);

    public delegate void DNSPlayEvents_BufferingEventHandler(object sender, DNSPlayEvents_BufferingEvent e);

    public delegate void DNSPlayEvents_ClickEventHandler(object sender, DNSPlayEvents_ClickEvent e);

    public delegate void DNSPlayEvents_DblClickEventHandler(object sender, DNSPlayEvents_DblClickEvent e);

    public delegate void DNSPlayEvents_DisconnectEventHandler(object sender, DNSPlayEvents_DisconnectEvent e);

    public delegate void DNSPlayEvents_EndOfStreamEventHandler(object sender, DNSPlayEvents_EndOfStreamEvent e);

    public delegate void DNSPlayEvents_KeyDownEventHandler(object sender, DNSPlayEvents_KeyDownEvent e);

    public delegate void DNSPlayEvents_KeyPressEventHandler(object sender, DNSPlayEvents_KeyPressEvent e);

    public delegate void DNSPlayEvents_KeyUpEventHandler(object sender, DNSPlayEvents_KeyUpEvent e);

    public delegate void DNSPlayEvents_MarkerHitEventHandler(object sender, DNSPlayEvents_MarkerHitEvent e);

    public delegate void DNSPlayEvents_MouseDownEventHandler(object sender, DNSPlayEvents_MouseDownEvent e);

    public delegate void DNSPlayEvents_MouseMoveEventHandler(object sender, DNSPlayEvents_MouseMoveEvent e);

    public delegate void DNSPlayEvents_MouseUpEventHandler(object sender, DNSPlayEvents_MouseUpEvent e);

    public delegate void DNSPlayEvents_OpenStateChangeEventHandler(object sender, DNSPlayEvents_OpenStateChangeEvent e);

    public delegate void DNSPlayEvents_PlayStateChangeEventHandler(object sender, DNSPlayEvents_PlayStateChangeEvent e);

    public delegate void DNSPlayEvents_ScriptCommandEventHandler(object sender, DNSPlayEvents_ScriptCommandEvent e);

    public delegate void DNSPlayEvents_StateChangeEventHandler(object sender, DNSPlayEvents_StateChangeEvent e);

    /// <summary>
    /// Last of the handler types, which are listed alphabetically rather than in multicaster order;
    /// there is none for Error or NewStream, which pass plain EventArgs.
    /// </summary>
    public delegate void DNSPlayEvents_WarningEventHandler(object sender, DNSPlayEvents_WarningEvent e);
}
