using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace mshtml8
{
    using System.Runtime.InteropServices.ComTypes;

    #region DispHTMLCurrentStyle Interface



    /// <SUMMARY>Wrapper for CurrentStyle element.</SUMMARY>
    /// <REMARKS>
    /// The CurrentStyle object is the HTML element style in use. 
    /// .Style represents the style assigned to the element inline. .CurrentStyle represents the style after style inheritance and style rule cascading are applied.
    /// </REMARKS>
    [ComImport, Guid("3050F557-98B5-11CF-BB82-00AA00BDCE0B"),
    TypeLibType((short) (TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)), InterfaceType((short) 2)]
    public interface DispHTMLCurrentStyle
    {

        /// <SUMMARY>Wrapper for getAttribute method.</SUMMARY>
        /// <PARAM name="strAttributeName">[in] BSTR specifying the name of the attribute to retrieve.</PARAM>
        /// <PARAM name="lFlags">[in] Flags indicating the case-sensitivity and the action to take if the given name is not a valid property of the object.
        /// </PARAM>
        /// <REMARKS>
        /// Retrieves the value of an attribute that is set on the current object.
        /// </REMARKS>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
        DispId(-2147417610)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getAttribute([In, MarshalAs(UnmanagedType.BStr)] string strAttributeName,
            [In] int lFlags = 0);
    }

    #endregion

}
