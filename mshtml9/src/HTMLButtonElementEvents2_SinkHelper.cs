/*
 * Relays events to managed delegates. Each public method takes an IHTMLEventObj and, when its
 * matching m_...Delegate field holds a delegate, calls that delegate with the same object. Methods
 * returning void do nothing when their field is null. Methods returning bool use a short-circuit
 * && test, so they return false when no delegate is set and otherwise pass back the delegate's own
 * result. The internal constructor sets every delegate field to null and m_dwCookie to 0, so a new
 * instance ignores every event until code in the same assembly assigns a delegate.
 */
namespace mshtml9
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Permissions;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLButtonElementEvents2_SinkHelper
    {
        /// <summary>
        /// The null test keeps an unset handler from throwing, so the call simply does nothing.
        /// Because the method is void, nothing the handler does is reported back to the caller
        /// through the return value.
        /// </summary>
        public void ondragleave(IHTMLEventObj a)
        {
            if (m_ondragleaveDelegate != null)
            {
                this.m_ondragleaveDelegate(a);
            }
        }

        /// <summary>
        /// The &amp;&amp; stops before the call when the field is null, so ondrop yields false
        /// without a handler. With a handler, the result is exactly what the handler returns: true
        /// stays true and false stays false.
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {
            return ((this.m_ondropDelegate != null) && this.m_ondropDelegate(a));
        }

        /// <summary>
        /// onbeforecut and oncut read separate fields, so a handler assigned to one is never run
        /// for the other. Each returns false on its own when its field is unset.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a)
        {
            return ((this.m_onbeforecutDelegate != null) && this.m_onbeforecutDelegate(a));
        }

        public bool oncut(IHTMLEventObj a)
        {
            return ((this.m_oncutDelegate != null) && this.m_oncutDelegate(a));
        }

        public bool onbeforecopy(IHTMLEventObj a)
        {
            return ((this.m_onbeforecopyDelegate != null) && this.m_onbeforecopyDelegate(a));
        }

        public bool oncopy(IHTMLEventObj a)
        {
            return ((this.m_oncopyDelegate != null) && this.m_oncopyDelegate(a));
        }

        /// <summary>
        /// The same split holds for paste as for cut and copy: the before-method and the plain
        /// method each consult only their own delegate, and neither falls back to the other.
        /// </summary>
        public bool onbeforepaste(IHTMLEventObj a)
        {
            return ((this.m_onbeforepasteDelegate != null) && this.m_onbeforepasteDelegate(a));
        }

        public bool onpaste(IHTMLEventObj a)
        {
            return ((this.m_onpasteDelegate != null) && this.m_onpasteDelegate(a));
        }

        public bool oncontextmenu(IHTMLEventObj a)
        {
            return ((this.m_oncontextmenuDelegate != null) && this.m_oncontextmenuDelegate(a));
        }

        /// <summary>
        /// Like ondragleave, this runs the delegate only when the field is non-null. A null field
        /// turns the call into a no-op rather than an exception.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a)
        {
            if (m_onrowsdeleteDelegate != null)
            {
                this.m_onrowsdeleteDelegate(a);
            }
        }

        public void onrowsinserted(IHTMLEventObj a)
        {
            if (m_onrowsinsertedDelegate != null)
            {
                this.m_onrowsinsertedDelegate(a);
            }
        }

        public void oncellchange(IHTMLEventObj a)
        {
            if (m_oncellchangeDelegate != null)
            {
                this.m_oncellchangeDelegate(a);
            }
        }

        public void onreadystatechange(IHTMLEventObj a)
        {
            if (m_onreadystatechangeDelegate != null)
            {
                this.m_onreadystatechangeDelegate(a);
            }
        }

        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if (m_onlayoutcompleteDelegate != null)
            {
                this.m_onlayoutcompleteDelegate(a);
            }
        }

        public void onpage(IHTMLEventObj a)
        {
            if (m_onpageDelegate != null)
            {
                this.m_onpageDelegate(a);
            }
        }

        public void onmouseenter(IHTMLEventObj a)
        {
            if (m_onmouseenterDelegate != null)
            {
                this.m_onmouseenterDelegate(a);
            }
        }

        public void onmouseleave(IHTMLEventObj a)
        {
            if (m_onmouseleaveDelegate != null)
            {
                this.m_onmouseleaveDelegate(a);
            }
        }

        public void onactivate(IHTMLEventObj a)
        {
            if (m_onactivateDelegate != null)
            {
                this.m_onactivateDelegate(a);
            }
        }

        /// <summary>
        /// The activation events show that the bool/void split comes from each method's signature,
        /// not from any rule of the class. ondeactivate returns nothing, while onbeforedeactivate
        /// just below returns the handler's result.
        /// </summary>
        public void ondeactivate(IHTMLEventObj a)
        {
            if (m_ondeactivateDelegate != null)
            {
                this.m_ondeactivateDelegate(a);
            }
        }

        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return ((this.m_onbeforedeactivateDelegate != null) && this.m_onbeforedeactivateDelegate(a));
        }

        public bool onbeforeactivate(IHTMLEventObj a)
        {
            return ((this.m_onbeforeactivateDelegate != null) && this.m_onbeforeactivateDelegate(a));
        }

        public void onfocusin(IHTMLEventObj a)
        {
            if (m_onfocusinDelegate != null)
            {
                this.m_onfocusinDelegate(a);
            }
        }

        public void onfocusout(IHTMLEventObj a)
        {
            if (m_onfocusoutDelegate != null)
            {
                this.m_onfocusoutDelegate(a);
            }
        }

        public void onmove(IHTMLEventObj a)
        {
            if (m_onmoveDelegate != null)
            {
                this.m_onmoveDelegate(a);
            }
        }

        /// <summary>
        /// oncontrolselect, onmovestart and onresizestart return bool, whereas onmove, onmoveend
        /// and onresizeend return void. So in this group, only the select and start methods pass a
        /// handler's result back to the caller.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a)
        {
            return ((this.m_oncontrolselectDelegate != null) && this.m_oncontrolselectDelegate(a));
        }

        public bool onmovestart(IHTMLEventObj a)
        {
            return ((this.m_onmovestartDelegate != null) && this.m_onmovestartDelegate(a));
        }

        public void onmoveend(IHTMLEventObj a)
        {
            if (m_onmoveendDelegate != null)
            {
                this.m_onmoveendDelegate(a);
            }
        }

        public bool onresizestart(IHTMLEventObj a)
        {
            return ((this.m_onresizestartDelegate != null) && this.m_onresizestartDelegate(a));
        }

        public void onresizeend(IHTMLEventObj a)
        {
            if (m_onresizeendDelegate != null)
            {
                this.m_onresizeendDelegate(a);
            }
        }

        public bool onmousewheel(IHTMLEventObj a)
        {
            return ((this.m_onmousewheelDelegate != null) && this.m_onmousewheelDelegate(a));
        }

        public bool onhelp(IHTMLEventObj a)
        {
            return ((this.m_onhelpDelegate != null) && this.m_onhelpDelegate(a));
        }

        /// <summary>
        /// Trace with m_onclickDelegate null: the expression is false &amp;&amp; ..., giving false
        /// without any call. After a handler that returns true is assigned, onclick returns true. A
        /// handler returning false also gives false, the same value as having no handler, so the
        /// caller cannot tell those two cases apart.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {
            return ((this.m_onclickDelegate != null) && this.m_onclickDelegate(a));
        }

        public bool ondblclick(IHTMLEventObj a)
        {
            return ((this.m_ondblclickDelegate != null) && this.m_ondblclickDelegate(a));
        }

        /// <summary>
        /// onkeypress hands back the handler's bool, but onkeydown and onkeyup below are void. A
        /// handler on either of those can react to the event but cannot report a result through
        /// this class.
        /// </summary>
        public bool onkeypress(IHTMLEventObj a)
        {
            return ((this.m_onkeypressDelegate != null) && this.m_onkeypressDelegate(a));
        }

        public void onkeydown(IHTMLEventObj a)
        {
            if (m_onkeydownDelegate != null)
            {
                this.m_onkeydownDelegate(a);
            }
        }

        public void onkeyup(IHTMLEventObj a)
        {
            if (m_onkeyupDelegate != null)
            {
                this.m_onkeyupDelegate(a);
            }
        }

        /// <summary>
        /// The mouse movement and button methods in this run are all void. Each checks only its own
        /// field, so assigning m_onmousedownDelegate, for example, has no effect on onmouseup.
        /// </summary>
        public void onmouseout(IHTMLEventObj a)
        {
            if (m_onmouseoutDelegate != null)
            {
                this.m_onmouseoutDelegate(a);
            }
        }

        public void onmouseover(IHTMLEventObj a)
        {
            if (m_onmouseoverDelegate != null)
            {
                this.m_onmouseoverDelegate(a);
            }
        }

        public void onmousemove(IHTMLEventObj a)
        {
            if (m_onmousemoveDelegate != null)
            {
                this.m_onmousemoveDelegate(a);
            }
        }

        public void onmousedown(IHTMLEventObj a)
        {
            if (m_onmousedownDelegate != null)
            {
                this.m_onmousedownDelegate(a);
            }
        }

        public void onmouseup(IHTMLEventObj a)
        {
            if (m_onmouseupDelegate != null)
            {
                this.m_onmouseupDelegate(a);
            }
        }

        /// <summary>
        /// onselectstart is bool, so with no handler it returns false, the same result as a handler
        /// that returns false.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            return ((this.m_onselectstartDelegate != null) && this.m_onselectstartDelegate(a));
        }

        public void onfilterchange(IHTMLEventObj a)
        {
            if (m_onfilterchangeDelegate != null)
            {
                this.m_onfilterchangeDelegate(a);
            }
        }

        public bool ondragstart(IHTMLEventObj a)
        {
            return ((this.m_ondragstartDelegate != null) && this.m_ondragstartDelegate(a));
        }

        /// <summary>
        /// Of the update methods, onbeforeupdate and onerrorupdate return bool, while onafterupdate
        /// between them is void. Only the before and error steps can pass a handler result back.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a)
        {
            return ((this.m_onbeforeupdateDelegate != null) && this.m_onbeforeupdateDelegate(a));
        }

        public void onafterupdate(IHTMLEventObj a)
        {
            if (m_onafterupdateDelegate != null)
            {
                this.m_onafterupdateDelegate(a);
            }
        }

        public bool onerrorupdate(IHTMLEventObj a)
        {
            return ((this.m_onerrorupdateDelegate != null) && this.m_onerrorupdateDelegate(a));
        }

        /// <summary>
        /// onrowexit returns the handler's bool, while onrowenter below is void. The row exit and
        /// row enter methods read different fields and never call each other.
        /// </summary>
        public bool onrowexit(IHTMLEventObj a)
        {
            return ((this.m_onrowexitDelegate != null) && this.m_onrowexitDelegate(a));
        }

        public void onrowenter(IHTMLEventObj a)
        {
            if (m_onrowenterDelegate != null)
            {
                this.m_onrowenterDelegate(a);
            }
        }

        /// <summary>
        /// The three data set methods are void and independent. A handler on ondatasetcomplete is
        /// not invoked by ondatasetchanged or ondataavailable.
        /// </summary>
        public void ondatasetchanged(IHTMLEventObj a)
        {
            if (m_ondatasetchangedDelegate != null)
            {
                this.m_ondatasetchangedDelegate(a);
            }
        }

        public void ondataavailable(IHTMLEventObj a)
        {
            if (m_ondataavailableDelegate != null)
            {
                this.m_ondataavailableDelegate(a);
            }
        }

        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if (m_ondatasetcompleteDelegate != null)
            {
                this.m_ondatasetcompleteDelegate(a);
            }
        }

        public void onlosecapture(IHTMLEventObj a)
        {
            if (m_onlosecaptureDelegate != null)
            {
                this.m_onlosecaptureDelegate(a);
            }
        }

        /// <summary>
        /// The argument object is passed to the handler unchanged, as in every method here; no
        /// method inspects or alters it.
        /// </summary>
        public void onpropertychange(IHTMLEventObj a)
        {
            if (m_onpropertychangeDelegate != null)
            {
                this.m_onpropertychangeDelegate(a);
            }
        }

        public void onscroll(IHTMLEventObj a)
        {
            if (m_onscrollDelegate != null)
            {
                this.m_onscrollDelegate(a);
            }
        }

        public void onfocus(IHTMLEventObj a)
        {
            if (m_onfocusDelegate != null)
            {
                this.m_onfocusDelegate(a);
            }
        }

        public void onblur(IHTMLEventObj a)
        {
            if (m_onblurDelegate != null)
            {
                this.m_onblurDelegate(a);
            }
        }

        public void onresize(IHTMLEventObj a)
        {
            if (m_onresizeDelegate != null)
            {
                this.m_onresizeDelegate(a);
            }
        }

        /// <summary>
        /// Among the drag methods, ondrag, ondragenter, ondragover, ondragstart and ondrop return
        /// bool, while ondragend and ondragleave return void. With no handlers assigned, each bool
        /// drag method returns false.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            return ((this.m_ondragDelegate != null) && this.m_ondragDelegate(a));
        }

        public void ondragend(IHTMLEventObj a)
        {
            if (m_ondragendDelegate != null)
            {
                this.m_ondragendDelegate(a);
            }
        }

        public bool ondragenter(IHTMLEventObj a)
        {
            return ((this.m_ondragenterDelegate != null) && this.m_ondragenterDelegate(a));
        }

        public bool ondragover(IHTMLEventObj a)
        {
            return ((this.m_ondragoverDelegate != null) && this.m_ondragoverDelegate(a));
        }

        /// <summary>
        /// Being internal, this constructor can only be called from code in the same assembly. Its
        /// body runs after any field initializers, so every field it lists is null, and m_dwCookie
        /// is 0, once construction ends, whatever those initializers set.
        /// </summary>
        internal HTMLButtonElementEvents2_SinkHelper()
        {
            // m_dwCookie starts at 0. None of the event methods in this class reads or writes it.
            m_dwCookie = 0;
            // Clearing each delegate makes every void method a no-op and every bool method return
            // false until a handler is assigned. A field left off this list would keep whatever
            // value its initializer gave it.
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
            m_onlayoutcompleteDelegate = null;
            m_onpageDelegate = null;
            m_onmouseenterDelegate = null;
            m_onmouseleaveDelegate = null;
            m_onactivateDelegate = null;
            m_ondeactivateDelegate = null;
            m_onbeforedeactivateDelegate = null;
            m_onbeforeactivateDelegate = null;
            m_onfocusinDelegate = null;
            m_onfocusoutDelegate = null;
            m_onmoveDelegate = null;
            m_oncontrolselectDelegate = null;
            m_onmovestartDelegate = null;
            m_onmoveendDelegate = null;
            m_onresizestartDelegate = null;
            m_onresizeendDelegate = null;
            m_onmousewheelDelegate = null;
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
            m_ondragoverDelegate = null;
        }
    }
}
