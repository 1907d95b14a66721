/*
 * Mirrors native flag values as C# enums with fixed numbers, so that a value can be passed to
 * interop calls as a plain integer.
 */
namespace BelneVo.WebBrowser.InternetExplorer8.IfacesEnumsStructsClasses
{
    public enum ADDURL_FLAG
    {
        /// <summary>
        /// ADDURL_FIRST and ADDURL_ADDTOHISTORYANDCACHE share the value 0, so converting 0 back to
        /// a name may give either one. ADDURL_Max equals int.MaxValue.
        /// </summary>
        ADDURL_FIRST = 0,
        ADDURL_ADDTOHISTORYANDCACHE = 0,
        ADDURL_ADDTOCACHE = 1,
        ADDURL_Max = 0x7fffffff,
    }

    /// <summary>
    /// Each member other than BINDF_DEFAULT is a single bit, so values combine with bitwise OR; for
    /// example, BINDF_ASYNCHRONOUS | BINDF_NOWRITECACHE gives 0x21. There is no [Flags] attribute,
    /// so ToString on a combination prints the number rather than the names.
    /// </summary>
    public enum BINDF
    {
        BINDF_DEFAULT = 0x00000000,
        BINDF_ASYNCHRONOUS = 0x00000001,
        BINDF_ASYNCSTORAGE = 0x00000002,
        BINDF_NOPROGRESSIVERENDERING = 0x00000004,
        BINDF_OFFLINEOPERATION = 0x00000008,
        BINDF_GETNEWESTVERSION = 0x00000010,
        BINDF_NOWRITECACHE = 0x00000020,
        BINDF_NEEDFILE = 0x00000040,
        BINDF_PULLDATA = 0x00000080,
        BINDF_IGNORESECURITYPROBLEM = 0x00000100,
        BINDF_RESYNCHRONIZE = 0x00000200,
        BINDF_HYPERLINK = 0x00000400,
        BINDF_NO_UI = 0x00000800,
        BINDF_SILENTOPERATION = 0x00001000,
        BINDF_PRAGMA_NO_CACHE = 0x00002000,
        BINDF_GETCLASSOBJECT = 0x00004000,
        BINDF_RESERVED_1 = 0x00008000,
        BINDF_FREE_THREADED = 0x00010000,
        BINDF_DIRECT_READ = 0x00020000,
        BINDF_FORMS_SUBMIT = 0x00040000,
        BINDF_GETFROMCACHE_IF_NET_FAIL = 0x00080000,
        BINDF_FROMURLMON = 0x00100000,
        BINDF_FWD_BACK = 0x00200000,
        BINDF_PREFERDEFAULTHANDLER = 0x00400000,
        BINDF_ENFORCERESTRICTED = 0x00800000
    }
}
