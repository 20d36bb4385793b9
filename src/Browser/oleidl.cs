/*
 * Declares COM interop types for hosting an HTML browser control: the IPersistStreamInit
 * interface, a proxy settings struct, and enums for selection kinds, close options, command ids,
 * command status flags and execution options. The interface is bound by GUID to the native
 * interface of the same name. Most of its methods return raw HRESULT values instead of throwing.
 * The enum values are the numbers passed to or read from native code, so they must not be
 * renumbered.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

namespace Miderel.Browser
{
    #region Interfaces

    /// <summary>
    /// A ComImport interface derived from IUnknown must list its methods in the native vtable
    /// order. Reordering them would call the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
     Guid("7FD52380-4E07-101B-AE2D-08002B2EC713"), ComVisible(true)]
    public interface IPersistStreamInit
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this call is thrown as a COMException.
        /// </summary>
        void GetClassID([In, Out] ref Guid pClassID);

        /// <summary>
        /// With PreserveSig the HRESULT comes back as an int. In COM, IsDirty returns S_OK when the
        /// object has changed and S_FALSE when it has not.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.I4)]
        int IsDirty();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Load([In] IStream pstm);

        /// <summary>
        /// fClearDirty is marshalled as a 4-byte Win32 BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Save([In] IStream pstm, [In, MarshalAs(UnmanagedType.Bool)] bool fClearDirty);

        void GetSizeMax([Out] Int64 pcbSize);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.I4)]
        int InitNew();
    }
    #endregion

    /// <summary>
    /// The two IntPtr fields point to unmanaged string memory, which the caller allocates and
    /// frees.
    /// </summary>
    public struct ProxyInfo
    {
        public int AccessType;
        public IntPtr ProxyServer;
        public IntPtr proxyBypass;
    }

    public enum SELECTION_TYPE
    {
        SELECTION_TYPE_None = 0,
        SELECTION_TYPE_Caret = 1,
        SELECTION_TYPE_Text = 2,
        SELECTION_TYPE_Control = 3,
        /// <summary>
        /// SELECTION_TYPE_Max equals int.MaxValue.
        /// </summary>
        SELECTION_TYPE_Max = 2147483647
    }

    //
    // Summary:
    //     Flags indicating what action to take on save. Only one of these flags can be
    //     specified.
    public enum tagOLECLOSE
    {
        //
        // Summary:
        //     Save the object if dirty.
        OLECLOSE_SAVEIFDIRTY = 0,
        //
        // Summary:
        //     Close the object without saving.
        OLECLOSE_NOSAVE = 1,
        //
        // Summary:
        //     Prompt the user to save if the object is dirty.
        OLECLOSE_PROMPTSAVE = 2
    }

    /* OLECMDID_ constants for IOleCommandTarget::Exec */
    public enum OLECMDID : uint
    {  
        /// <summary>
        /// The ids run from 1 to 52 in order.
        /// </summary>
        OLECMDID_OPEN = 1,
        OLECMDID_NEW = 2, 
        OLECMDID_SAVE = 3, 
        OLECMDID_SAVEAS = 4, 
        OLECMDID_SAVECOPYAS = 5, 
        OLECMDID_PRINT = 6, 
        OLECMDID_PRINTPREVIEW = 7, 
        OLECMDID_PAGESETUP = 8, 
        OLECMDID_SPELL = 9, 
        OLECMDID_PROPERTIES = 10, 
        OLECMDID_CUT = 11, 
        OLECMDID_COPY = 12, 
        OLECMDID_PASTE = 13, 
        OLECMDID_PASTESPECIAL = 14, 
        OLECMDID_UNDO = 15, 
        OLECMDID_REDO = 16, 
        OLECMDID_SELECTALL = 17,
        OLECMDID_CLEARSELECTION = 18, 
        OLECMDID_ZOOM = 19, 
        OLECMDID_GETZOOMRANGE = 20, 
        OLECMDID_UPDATECOMMANDS = 21, 
        OLECMDID_REFRESH = 22, 
        OLECMDID_STOP = 23, 
        OLECMDID_HIDETOOLBARS = 24, 
        OLECMDID_SETPROGRESSMAX = 25, 
        OLECMDID_SETPROGRESSPOS = 26, 
        OLECMDID_SETPROGRESSTEXT = 27, 
        OLECMDID_SETTITLE = 28, 
        OLECMDID_SETDOWNLOADSTATE = 29, 
        OLECMDID_STOPDOWNLOAD = 30, 
        OLECMDID_ONTOOLBARACTIVATED = 31, 
        OLECMDID_FIND = 32, 
        OLECMDID_DELETE = 33, 
        OLECMDID_HTTPEQUIV = 34, 
        OLECMDID_HTTPEQUIV_DONE = 35, 
        OLECMDID_ENABLE_INTERACTION = 36, 
        OLECMDID_ONUNLOAD = 37, 
        OLECMDID_PROPERTYBAG2 = 38, 
        OLECMDID_PREREFRESH = 39, 
        OLECMDID_SHOWSCRIPTERROR = 40, 
        OLECMDID_SHOWMESSAGE = 41, 
        OLECMDID_SHOWFIND = 42, 
        OLECMDID_SHOWPAGESETUP = 43, 
        OLECMDID_SHOWPRINT = 44, 
        OLECMDID_CLOSE = 45, 
        OLECMDID_ALLOWUILESSSAVEAS = 46, 
        OLECMDID_DONTDOWNLOADCSS = 47, 
        OLECMDID_UPDATEPAGESTATUS = 48, 
        OLECMDID_PRINT2 = 49, 
        OLECMDID_PRINTPREVIEW2 = 50, 
        OLECMDID_SETPRINTTEMPLATE = 51, 
        OLECMDID_GETPRINTTEMPLATE = 52,
    };

    /* OLECMD flags for IOleCommandTarget::QueryStatus */
    public enum OLECMDF
    {  
        /// <summary>
        /// Each flag is a distinct power of two, so a status value can combine several with bitwise
        /// OR.
        /// </summary>
        OLECMDF_SUPPORTED = 1, 
        OLECMDF_ENABLED = 2, 
        OLECMDF_LATCHED = 4, 
        OLECMDF_NINCHED = 8 
    };

    /* OLECMDEXECOPT constants for IOleCommandTarget::Exec */
    public enum OLECMDEXECOPT
    { 
        /// <summary>
        /// Only one option is passed per command execution.
        /// </summary>
        OLECMDEXECOPT_DODEFAULT = 0,
        OLECMDEXECOPT_PROMPTUSER = 1, 
        OLECMDEXECOPT_DONTPROMPTUSER = 2, 
        OLECMDEXECOPT_SHOWHELP = 3 
    };

}
