/*
 * Exposes a COM render style object to .NET, so code can read and set its text decoration, text
 * effect, colour, selection and rendering-priority settings. Each property is an extern accessor
 * that the runtime forwards to the COM object, so this class holds no data of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace mshtml8
{
    /// <summary>
    /// ComImport with this Guid makes creating the class produce the COM object for this class ID.
    /// ClassInterfaceType.None means no class interface is generated, so callers work through the
    /// listed interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3050F6AA-98B5-11CF-BB82-00AA00BDCE0B")]
    public class HTMLRenderStyleClass : DispHTMLRenderStyle, HTMLRenderStyle, IHTMLRenderStyle
    {
        /// <summary>
        /// The members are explicit interface implementations, so they are reachable only through
        /// an IHTMLRenderStyle reference, not on the class itself. String values cross the boundary
        /// as COM BSTRs in both directions.
        /// </summary>
        extern string IHTMLRenderStyle.textLineThroughStyle { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern string IHTMLRenderStyle.textUnderlineStyle { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern string IHTMLRenderStyle.textEffect { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The colour properties take and return object, which is marshalled as a COM VARIANT.
        /// </summary>
        extern object IHTMLRenderStyle.textColor { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        extern object IHTMLRenderStyle.textBackgroundColor { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        extern object IHTMLRenderStyle.textDecorationColor { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// This plain int needs no MarshalAs attribute and is passed as a 32-bit integer.
        /// </summary>
        extern int IHTMLRenderStyle.renderingPriority { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [param: In] set; }

        extern string IHTMLRenderStyle.defaultTextSelection { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern string IHTMLRenderStyle.textDecoration { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)20)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
