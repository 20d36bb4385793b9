/*
 * Holds integer constants for browser hosting: double-click actions, HRESULT status codes and the
 * keyboard window-message range.
 */
namespace Miderel.Browser
{
    internal struct DOCHOSTUIDBLCLICK
    {
        public const int DEFAULT = 0;
        public const int SHOWPROPERTIES = 1;
        public const int SHOWCODE = 2;
    }

    internal struct HRESULT
    {
        public const int S_OK = 0x00000000;
        public const int S_FALSE = 0x00000001;
        /// <summary>
        /// These codes exceed int.MaxValue, so unchecked reinterprets their bits as negative ints.
        /// </summary>
        public const int E_NOTIMPL = unchecked((int)0x80004001L);
        public const int E_INVALIDARG = unchecked((int)0x80070057L);
        public const int E_NOINTERFACE = unchecked((int)0x80004002L);
        public const int E_FAIL = unchecked((int)0x80004005L);
        public const int E_UNEXPECTED = unchecked((int)0x8000FFFFL);
    }

    internal struct WM
    {
        /// <summary>
        /// KEYFIRST and KEYLAST bound the range used to recognise keyboard messages.
        /// </summary>
        public const int KEYFIRST = 0x0100;
        public const int KEYLAST = 0x0108;
        public const int KEYDOWN = 0x0100;
        public const int KEYUP = 0x0101;
    }
}
