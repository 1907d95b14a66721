/*
 * Forwards each parameterless call to a matching delegate field, so whoever assigns a field
 * decides what happens for that one event while the others stay inert. Every handler method reads
 * only its own field, tests it for null and invokes it when set; none of them reads or writes any
 * other state. Handlers declared bool pass back the delegate's result, or false when the field is
 * null, while void handlers simply return. The internal constructor sets m_dwCookie to zero and
 * every delegate field to null, so a new instance does nothing and answers false until fields are
 * assigned. The class attributes stop a COM class interface from being generated and mark the type
 * hidden in type libraries.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Versioning;
namespace mshtml9 {
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLTableEvents_SinkHelper {

        #region ondragleave

        /// <summary>
        /// Void handler: with m_ondragleaveDelegate unset the call does nothing, so having no
        /// handler is a normal state rather than an error.
        /// </summary>
        public void ondragleave() {
            // The null test is what keeps the call from throwing; invoking a null delegate raises
            // NullReferenceException.
            if (m_ondragleaveDelegate != null) {
                m_ondragleaveDelegate();
                return;
            }
        }

        #endregion // ondragleave

        #region ondrop

        /// <summary>
        /// Returns whatever m_ondropDelegate returns; with the field unset the answer is false, so
        /// on a new instance ondrop() yields false.
        /// </summary>
        public bool ondrop() {
            if (m_ondropDelegate != null) {
                // If the field holds a combined multicast delegate, every target runs in order and
                // __retVal is the last target's value; earlier targets' results are dropped.
                bool __retVal = m_ondropDelegate();
                return __retVal;
            }
            // Callers cannot tell "no delegate assigned" apart from a delegate that returned
            // false, because both paths give false.
            return false;
        }

        #endregion // ondrop

        #region onbeforecut

        /// <summary>
        /// Depends only on m_onbeforecutDelegate; assigning m_oncutDelegate alone leaves this
        /// method on its return-false path.
        /// </summary>
        public bool onbeforecut() {
            if (m_onbeforecutDelegate != null) {
                bool __retVal = m_onbeforecutDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onbeforecut

        #region oncut

        public bool oncut() {
            if (m_oncutDelegate != null) {
                // An exception thrown inside m_oncutDelegate is not caught here and reaches the
                // caller of oncut unchanged.
                bool __retVal = m_oncutDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // oncut

        #region onbeforecopy

        /// <summary>
        /// onbeforecopy and oncopy are linked only by name; neither calls the other, and each reads
        /// its own field.
        /// </summary>
        public bool onbeforecopy() {
            if (m_onbeforecopyDelegate != null) {
                bool __retVal = m_onbeforecopyDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onbeforecopy

        #region oncopy

        /// <summary>
        /// Worked example: if m_oncopyDelegate is set to a method returning true, oncopy() returns
        /// true; set it back to null and the next call returns false.
        /// </summary>
        public bool oncopy() {
            if (m_oncopyDelegate != null) {
                bool __retVal = m_oncopyDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // oncopy

        #region onbeforepaste

        /// <summary>
        /// Reassigning m_onbeforepasteDelegate between calls takes effect on the next call, because
        /// the field is read fresh each time.
        /// </summary>
        public bool onbeforepaste() {
            if (m_onbeforepasteDelegate != null) {
                bool __retVal = m_onbeforepasteDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onbeforepaste

        #region onpaste

        /// <summary>
        /// The delegate takes no arguments, so onpaste hands no data to it; its only outputs are
        /// the returned bool and whatever the delegate itself changes.
        /// </summary>
        public bool onpaste() {
            if (m_onpasteDelegate != null) {
                bool __retVal = m_onpasteDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onpaste

        #region oncontextmenu

        /// <summary>
        /// The boolean from m_oncontextmenuDelegate is returned as is, with no inversion or
        /// combining.
        /// </summary>
        public bool oncontextmenu() {
            if (m_oncontextmenuDelegate != null) {
                bool __retVal = m_oncontextmenuDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // oncontextmenu

        #region onrowsdelete

        /// <summary>
        /// Void handlers return nothing either way; the return after the call ends the method just
        /// as reaching the closing brace would.
        /// </summary>
        public void onrowsdelete() {
            if (m_onrowsdeleteDelegate != null) {
                m_onrowsdeleteDelegate();
                return;
            }
        }

        #endregion // onrowsdelete

        #region onrowsinserted

        /// <summary>
        /// Runs m_onrowsinsertedDelegate once per call; repeated calls run it again, with no guard
        /// against repeats.
        /// </summary>
        public void onrowsinserted() {
            if (m_onrowsinsertedDelegate != null) {
                m_onrowsinsertedDelegate();
                return;
            }
        }

        #endregion // onrowsinserted

        #region oncellchange

        /// <summary>
        /// Same null-check-then-invoke shape; an unset m_oncellchangeDelegate makes the call a
        /// no-op.
        /// </summary>
        public void oncellchange() {
            if (m_oncellchangeDelegate != null) {
                m_oncellchangeDelegate();
                return;
            }
        }

        #endregion // oncellchange

        #region onreadystatechange

        /// <summary>
        /// Nothing here records that the event happened; with the field null the call leaves no
        /// trace at all.
        /// </summary>
        public void onreadystatechange() {
            if (m_onreadystatechangeDelegate != null) {
                m_onreadystatechangeDelegate();
                return;
            }
        }

        #endregion // onreadystatechange

        #region onbeforeeditfocus

        public void onbeforeeditfocus() {
            if (m_onbeforeeditfocusDelegate != null) {
                m_onbeforeeditfocusDelegate();
                return;
            }
        }

        #endregion // onbeforeeditfocus

        #region onlayoutcomplete

        /// <summary>
        /// onlayoutcomplete and onpage are both void, so any result the caller expects must come
        /// from the delegates' own side effects.
        /// </summary>
        public void onlayoutcomplete() {
            if (m_onlayoutcompleteDelegate != null) {
                m_onlayoutcompleteDelegate();
                return;
            }
        }

        #endregion // onlayoutcomplete

        #region onpage

        public void onpage() {
            if (m_onpageDelegate != null) {
                m_onpageDelegate();
                return;
            }
        }

        #endregion // onpage

        #region onbeforedeactivate

        /// <summary>
        /// Example: with a delegate that returns true, onbeforedeactivate returns true; with none,
        /// false.
        /// </summary>
        public bool onbeforedeactivate() {
            if (m_onbeforedeactivateDelegate != null) {
                bool __retVal = m_onbeforedeactivateDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onbeforedeactivate

        #region onbeforeactivate

        /// <summary>
        /// Independent of onbeforedeactivate; the two fields can be set, cleared or left null
        /// separately.
        /// </summary>
        public bool onbeforeactivate() {
            if (m_onbeforeactivateDelegate != null) {
                bool __retVal = m_onbeforeactivateDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onbeforeactivate

        #region onmove

        /// <summary>
        /// onmove is void while onmovestart returns bool; each reads its own field, so wiring one
        /// does not wire the other.
        /// </summary>
        public void onmove() {
            if (m_onmoveDelegate != null) {
                m_onmoveDelegate();
                return;
            }
        }

        #endregion // onmove

        #region oncontrolselect

        /// <summary>
        /// Returns false whenever m_oncontrolselectDelegate is null, the same default as every
        /// other bool handler here.
        /// </summary>
        public bool oncontrolselect() {
            if (m_oncontrolselectDelegate != null) {
                bool __retVal = m_oncontrolselectDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // oncontrolselect

        #region onmovestart

        public bool onmovestart() {
            if (m_onmovestartDelegate != null) {
                bool __retVal = m_onmovestartDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onmovestart

        #region onmoveend

        /// <summary>
        /// onmoveend ends a trio with onmove and onmovestart that share no state; order of calls
        /// among them does not matter to this code.
        /// </summary>
        public void onmoveend() {
            if (m_onmoveendDelegate != null) {
                m_onmoveendDelegate();
                return;
            }
        }

        #endregion // onmoveend

        #region onresizestart

        /// <summary>
        /// Boolean result comes straight from m_onresizestartDelegate or falls back to false.
        /// </summary>
        public bool onresizestart() {
            if (m_onresizestartDelegate != null) {
                bool __retVal = m_onresizestartDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onresizestart

        #region onresizeend

        /// <summary>
        /// Void even though onresizestart returns bool; the pair reads separate fields.
        /// </summary>
        public void onresizeend() {
            if (m_onresizeendDelegate != null) {
                m_onresizeendDelegate();
                return;
            }
        }

        #endregion // onresizeend

        #region onmouseenter

        public void onmouseenter() {
            if (m_onmouseenterDelegate != null) {
                m_onmouseenterDelegate();
                return;
            }
        }

        #endregion // onmouseenter

        #region onmouseleave

        public void onmouseleave() {
            if (m_onmouseleaveDelegate != null) {
                m_onmouseleaveDelegate();
                return;
            }
        }

        #endregion // onmouseleave

        #region onmousewheel

        /// <summary>
        /// onmousewheel returns bool, unlike the surrounding mouse enter and leave handlers, which
        /// are void.
        /// </summary>
        public bool onmousewheel() {
            if (m_onmousewheelDelegate != null) {
                bool __retVal = m_onmousewheelDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onmousewheel

        #region onactivate

        /// <summary>
        /// onactivate and ondeactivate each invoke only their own field; neither changes the
        /// other's.
        /// </summary>
        public void onactivate() {
            if (m_onactivateDelegate != null) {
                m_onactivateDelegate();
                return;
            }
        }

        #endregion // onactivate

        #region ondeactivate

        public void ondeactivate() {
            if (m_ondeactivateDelegate != null) {
                m_ondeactivateDelegate();
                return;
            }
        }

        #endregion // ondeactivate

        #region onfocusin

        /// <summary>
        /// onfocusin, onfocusout, onfocus and onblur are four separate fields; setting one leaves
        /// the other three null.
        /// </summary>
        public void onfocusin() {
            if (m_onfocusinDelegate != null) {
                m_onfocusinDelegate();
                return;
            }
        }

        #endregion // onfocusin

        #region onfocusout

        public void onfocusout() {
            if (m_onfocusoutDelegate != null) {
                m_onfocusoutDelegate();
                return;
            }
        }

        #endregion // onfocusout

        #region onhelp

        /// <summary>
        /// With m_onhelpDelegate null, onhelp returns false without any other effect.
        /// </summary>
        public bool onhelp() {
            if (m_onhelpDelegate != null) {
                bool __retVal = m_onhelpDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onhelp

        #region onclick

        /// <summary>
        /// onclick and ondblclick are independent; calling one never invokes the other's delegate.
        /// </summary>
        public bool onclick() {
            if (m_onclickDelegate != null) {
                bool __retVal = m_onclickDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onclick

        #region ondblclick

        public bool ondblclick() {
            if (m_ondblclickDelegate != null) {
                bool __retVal = m_ondblclickDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // ondblclick

        #region onkeypress

        /// <summary>
        /// onkeypress returns bool while onkeydown and onkeyup are void, so only the keypress
        /// delegate's result reaches the caller.
        /// </summary>
        public bool onkeypress() {
            if (m_onkeypressDelegate != null) {
                bool __retVal = m_onkeypressDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onkeypress

        #region onkeydown

        public void onkeydown() {
            if (m_onkeydownDelegate != null) {
                m_onkeydownDelegate();
                return;
            }
        }

        #endregion // onkeydown

        #region onkeyup

        public void onkeyup() {
            if (m_onkeyupDelegate != null) {
                m_onkeyupDelegate();
                return;
            }
        }

        #endregion // onkeyup

        #region onmouseout

        /// <summary>
        /// The mouse handlers from here to onmouseup are all void and differ only in which field
        /// they read.
        /// </summary>
        public void onmouseout() {
            if (m_onmouseoutDelegate != null) {
                m_onmouseoutDelegate();
                return;
            }
        }

        #endregion // onmouseout

        #region onmouseover

        public void onmouseover() {
            if (m_onmouseoverDelegate != null) {
                m_onmouseoverDelegate();
                return;
            }
        }

        #endregion // onmouseover

        #region onmousemove

        public void onmousemove() {
            if (m_onmousemoveDelegate != null) {
                m_onmousemoveDelegate();
                return;
            }
        }

        #endregion // onmousemove

        #region onmousedown

        public void onmousedown() {
            if (m_onmousedownDelegate != null) {
                m_onmousedownDelegate();
                return;
            }
        }

        #endregion // onmousedown

        #region onmouseup

        public void onmouseup() {
            if (m_onmouseupDelegate != null) {
                m_onmouseupDelegate();
                return;
            }
        }

        #endregion // onmouseup

        #region onselectstart

        /// <summary>
        /// Result is the value returned by m_onselectstartDelegate, or false with nothing assigned.
        /// </summary>
        public bool onselectstart() {
            if (m_onselectstartDelegate != null) {
                bool __retVal = m_onselectstartDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onselectstart

        #region onfilterchange

        /// <summary>
        /// Void handler; an exception from m_onfilterchangeDelegate propagates to the caller.
        /// </summary>
        public void onfilterchange() {
            if (m_onfilterchangeDelegate != null) {
                m_onfilterchangeDelegate();
                return;
            }
        }

        #endregion // onfilterchange

        #region ondragstart

        public bool ondragstart() {
            if (m_ondragstartDelegate != null) {
                bool __retVal = m_ondragstartDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // ondragstart

        #region onbeforeupdate

        /// <summary>
        /// onbeforeupdate and onerrorupdate return bool while onafterupdate between them is void.
        /// </summary>
        public bool onbeforeupdate() {
            if (m_onbeforeupdateDelegate != null) {
                bool __retVal = m_onbeforeupdateDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onbeforeupdate

        #region onafterupdate

        public void onafterupdate() {
            if (m_onafterupdateDelegate != null) {
                m_onafterupdateDelegate();
                return;
            }
        }

        #endregion // onafterupdate

        #region onerrorupdate

        public bool onerrorupdate() {
            if (m_onerrorupdateDelegate != null) {
                bool __retVal = m_onerrorupdateDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onerrorupdate

        #region onrowexit

        /// <summary>
        /// onrowexit returns bool, but onrowenter is void, so only the exit side can pass a value
        /// back.
        /// </summary>
        public bool onrowexit() {
            if (m_onrowexitDelegate != null) {
                bool __retVal = m_onrowexitDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // onrowexit

        #region onrowenter

        public void onrowenter() {
            if (m_onrowenterDelegate != null) {
                m_onrowenterDelegate();
                return;
            }
        }

        #endregion // onrowenter

        #region ondatasetchanged

        /// <summary>
        /// The three data-set handlers that follow each run their own field and none returns a
        /// value.
        /// </summary>
        public void ondatasetchanged() {
            if (m_ondatasetchangedDelegate != null) {
                m_ondatasetchangedDelegate();
                return;
            }
        }

        #endregion // ondatasetchanged

        #region ondataavailable

        public void ondataavailable() {
            if (m_ondataavailableDelegate != null) {
                m_ondataavailableDelegate();
                return;
            }
        }

        #endregion // ondataavailable

        #region ondatasetcomplete

        public void ondatasetcomplete() {
            if (m_ondatasetcompleteDelegate != null) {
                m_ondatasetcompleteDelegate();
                return;
            }
        }

        #endregion // ondatasetcomplete

        #region onlosecapture

        public void onlosecapture() {
            if (m_onlosecaptureDelegate != null) {
                m_onlosecaptureDelegate();
                return;
            }
        }

        #endregion // onlosecapture

        #region onpropertychange

        /// <summary>
        /// A delegate assigned here runs on every call; the method does no filtering or
        /// deduplication.
        /// </summary>
        public void onpropertychange() {
            if (m_onpropertychangeDelegate != null) {
                m_onpropertychangeDelegate();
                return;
            }
        }

        #endregion // onpropertychange

        #region onscroll

        /// <summary>
        /// An unset m_onscrollDelegate turns onscroll into an empty call.
        /// </summary>
        public void onscroll() {
            if (m_onscrollDelegate != null) {
                m_onscrollDelegate();
                return;
            }
        }

        #endregion // onscroll

        #region onfocus

        public void onfocus() {
            if (m_onfocusDelegate != null) {
                m_onfocusDelegate();
                return;
            }
        }

        #endregion // onfocus

        #region onblur

        public void onblur() {
            if (m_onblurDelegate != null) {
                m_onblurDelegate();
                return;
            }
        }

        #endregion // onblur

        #region onresize

        public void onresize() {
            if (m_onresizeDelegate != null) {
                m_onresizeDelegate();
                return;
            }
        }

        #endregion // onresize

        #region ondrag

        /// <summary>
        /// ondrag, ondragenter and ondragover return bool, while ondragend and ondragleave are
        /// void.
        /// </summary>
        public bool ondrag() {
            if (m_ondragDelegate != null) {
                bool __retVal = m_ondragDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // ondrag

        #region ondragend

        public void ondragend() {
            if (m_ondragendDelegate != null) {
                m_ondragendDelegate();
                return;
            }
        }

        #endregion // ondragend

        #region ondragenter

        public bool ondragenter() {
            if (m_ondragenterDelegate != null) {
                bool __retVal = m_ondragenterDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // ondragenter

        #region ondragover

        /// <summary>
        /// Example: with no delegate set, ondragover() returns false; after assigning one that
        /// returns true, it returns true.
        /// </summary>
        public bool ondragover() {
            if (m_ondragoverDelegate != null) {
                bool __retVal = m_ondragoverDelegate();
                return __retVal;
            }
            return false;
        }

        #endregion // ondragover

        #region Constructor

        /// <summary>
        /// Internal, so only code in the same assembly can construct an instance; it leaves every
        /// handler inert.
        /// </summary>
        internal HTMLTableEvents_SinkHelper() {
            // m_dwCookie starts at zero; none of the handler methods read or change it.
            m_dwCookie = 0;
            // Every delegate field begins null, sending each handler down its no-op or
            // return-false path until a field is assigned.
            m_ondragleaveDelegate = null;
            m_ondropDelegate = null;
            m_onbeforecutDelegate = null;
            m_oncutDelegate = null;
            m_onbeforecopyDelegate = null;
            m_oncopyDelegate = null;
            m_onbeforepasteDelegate = null;
            m_onpasteDelegate = null;
            m_oncontextmenuDelegate = null;
            m_onrowsdeleteDelegate = null;
            m_onrowsinsertedDelegate = null;
            m_oncellchangeDelegate = null;
            m_onreadystatechangeDelegate = null;
            m_onbeforeeditfocusDelegate = null;
            m_onlayoutcompleteDelegate = null;
            m_onpageDelegate = null;
            m_onbeforedeactivateDelegate = null;
            m_onbeforeactivateDelegate = null;
            m_onmoveDelegate = null;
            m_oncontrolselectDelegate = null;
            m_onmovestartDelegate = null;
            m_onmoveendDelegate = null;
            m_onresizestartDelegate = null;
            m_onresizeendDelegate = null;
            m_onmouseenterDelegate = null;
            m_onmouseleaveDelegate = null;
            m_onmousewheelDelegate = null;
            m_onactivateDelegate = null;
            m_ondeactivateDelegate = null;
            m_onfocusinDelegate = null;
            m_onfocusoutDelegate = null;
            m_onhelpDelegate = null;
            m_onclickDelegate = null;
            m_ondblclickDelegate = null;
            m_onkeypressDelegate = null;
            m_onkeydownDelegate = null;
            m_onkeyupDelegate = null;
            m_onmouseoutDelegate = null;
            m_onmouseoverDelegate = null;
            m_onmousemoveDelegate = null;
            m_onmousedownDelegate = null;
            m_onmouseupDelegate = null;
            m_onselectstartDelegate = null;
            m_onfilterchangeDelegate = null;
            m_ondragstartDelegate = null;
            m_onbeforeupdateDelegate = null;
            m_onafterupdateDelegate = null;
            m_onerrorupdateDelegate = null;
            m_onrowexitDelegate = null;
            m_onrowenterDelegate = null;
            m_ondatasetchangedDelegate = null;
            m_ondataavailableDelegate = null;
            m_ondatasetcompleteDelegate = null;
            m_onlosecaptureDelegate = null;
            m_onpropertychangeDelegate = null;
            m_onscrollDelegate = null;
            m_onfocusDelegate = null;
            m_onblurDelegate = null;
            m_onresizeDelegate = null;
            m_ondragDelegate = null;
            m_ondragendDelegate = null;
            m_ondragenterDelegate = null;
            // After this last assignment a new instance's bool handlers, such as ondragover, all
            // return false and its void handlers return at once.
            m_ondragoverDelegate = null;
        }

        #endregion // Constructor
    }

}
