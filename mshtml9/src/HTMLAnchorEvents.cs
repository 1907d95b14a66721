/*
 * Declares a managed view of a COM dispatch interface, identified by its GUID, whose parameterless
 * members are each reached through a fixed dispatch identifier rather than a vtable slot.
 * ComImport means nothing here implements it, so each call crosses into COM via IDispatch using
 * the DispId on the member. Members declared bool pass a boolean result across that boundary, and
 * void members return nothing.
 */
namespace mshtml9
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch, so members bind only by DispId and
    /// declaration order has no effect, which is why onkeypress (-603) may precede onkeydown
    /// (-602). TypeLibType 0x1010 combines FDispatchable (0x1000) and FHidden (0x10). The Guid must
    /// match the COM definition exactly, or requests for this interface ID will not match the
    /// object's.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1010), InterfaceType((short) 2), Guid("3050F29D-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface HTMLAnchorEvents
    {
        /// <summary>
        /// PreserveSig keeps the signature as written instead of rewriting it around an HRESULT,
        /// and InternalCall marks the body as runtime-supplied, as on every member below.
        /// -2147418102 is the signed 32-bit form of 0x8001000A.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418102)]
        bool onhelp();
        /// <summary>
        /// Small negative identifiers within -600 to -609 serve the click, key, mouse and
        /// readystatechange members; each value occurs once in this interface, so no two members
        /// collide.
        /// </summary>
        [DispId(-600), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool onclick();
        [DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ondblclick();
        [DispId(-603), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool onkeypress();
        /// <summary>
        /// onkeydown returns void while onkeypress returns bool, so keep each return type as
        /// declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void onkeydown();
        [DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onkeyup();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418103)]
        void onmouseout();
        [DispId(-2147418104), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onmouseover();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void onmousemove();
        [DispId(-605), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onmousedown();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void onmouseup();
        [DispId(-2147418100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool onselectstart();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418095)]
        void onfilterchange();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418101)]
        bool ondragstart();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418108)]
        bool onbeforeupdate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418107)]
        void onafterupdate();
        [DispId(-2147418099), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool onerrorupdate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418106)]
        bool onrowexit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418105)]
        void onrowenter();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418098)]
        void ondatasetchanged();
        [DispId(-2147418097), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ondataavailable();
        [DispId(-2147418096), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ondatasetcomplete();
        [DispId(-2147418094), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onlosecapture();
        [DispId(-2147418093), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onpropertychange();
        /// <summary>
        /// 0x3f6 is 1014; positive identifiers can sit beside the negative 0x8001xxxx block because
        /// only uniqueness within the interface matters.
        /// </summary>
        [DispId(0x3f6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onscroll();
        /// <summary>
        /// -2147418111 is 0x80010001, and onblur's -2147418112 is 0x80010000, the lowest identifier
        /// here.
        /// </summary>
        [DispId(-2147418111), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onfocus();
        [DispId(-2147418112), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onblur();
        [DispId(0x3f8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onresize();
        [DispId(-2147418092), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ondrag();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418091)]
        void ondragend();
        [DispId(-2147418090), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ondragenter();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418089)]
        bool ondragover();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418088)]
        void ondragleave();
        [DispId(-2147418087), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ondrop();
        /// <summary>
        /// onbeforecut (0x8001001D) is declared before oncut (0x8001001A) although its value is
        /// higher; only the identifier binds each member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418083)]
        bool onbeforecut();
        [DispId(-2147418086), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool oncut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-2147418082)]
        bool onbeforecopy();
        [DispId(-2147418085), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool oncopy();
        [DispId(-2147418081), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool onbeforepaste();
        [DispId(-2147418084), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool onpaste();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3ff)]
        bool oncontextmenu();
        [DispId(-2147418080), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onrowsdelete();
        [DispId(-2147418079), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onrowsinserted();
        [DispId(-2147418078), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void oncellchange();
        [DispId(-609), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onreadystatechange();
        [DispId(0x403), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onbeforeeditfocus();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x406)]
        void onlayoutcomplete();
        [DispId(0x407), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onpage();
        /// <summary>
        /// 0x40a is 1034, the same constant that 0x407 + 3 would produce in the offset style used
        /// further down.
        /// </summary>
        [DispId(0x40a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool onbeforedeactivate();
        /// <summary>
        /// 0x407 + 0x10 gives 0x417 (1047), used only here.
        /// </summary>
        [DispId(0x417), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool onbeforeactivate();
        /// <summary>
        /// DispId(0x407 + 4) is a compile-time constant: 1031 + 4 = 1035, or 0x40B. A new member
        /// written this way needs a free offset; 0, 2, 3, 4, 5, 7 through 14, 0x10, 0x11 and 0x12
        /// are taken.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x407 + 4)]
        void onmove();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x407 + 5)]
        bool oncontrolselect();
        [DispId(0x407 + 7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool onmovestart();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x407 + 8)]
        void onmoveend();
        [DispId(0x407 + 9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool onresizestart();
        [DispId(0x407 + 10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onresizeend();
        [DispId(0x407 + 11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onmouseenter();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x407 + 12)]
        void onmouseleave();
        /// <summary>
        /// Offset 2 yields 0x409 despite being declared after offset 12; like oncontrolselect,
        /// onmovestart and onresizestart, this member returns bool.
        /// </summary>
        [DispId(0x407 + 2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool onmousewheel();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x407 + 13)]
        void onactivate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x407 + 14)]
        void ondeactivate();
        /// <summary>
        /// Offsets switch to hex here: 0x11 is 17, giving 1048 (0x418), and onfocusout's 0x12 gives
        /// 1049 (0x419).
        /// </summary>
        [DispId(0x407 + 0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onfocusin();
        [DispId(0x407 + 0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void onfocusout();
    }
}
