/*
 * Prepares a window's input method editor for half-width typing through imm32 calls declared as
 * P/Invoke externs. SetIme takes the window's input context and opens the editor if it is closed.
 * It then reads the conversion mode and, when the full-shape bit is set, simulates the
 * shape-toggle hotkey on the window.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Miderel.Base {
    class ImeHooker {
        private const int IME_CMODE_FULLSHAPE = 0x008;
        private const int IME_CHOTKEY_SHAPE_TOGGLE = 0x11; // shift space
        [DllImport("imm32.dll")]
        public static extern IntPtr ImmGetContext(IntPtr hwnd);
        [DllImport("imm32.dll")]
        public static extern bool ImmGetOpenStatus(IntPtr himc);
        [DllImport("imm32.dll")]
        public static extern bool ImmSetOpenStatus(IntPtr himc, bool b);
        [DllImport("imm32.dll")]
        public static extern bool ImmGetConversionStatus(IntPtr himc, ref int lpdw, ref int lpdw2);
        [DllImport("imm32.dll")]
        public static extern int ImmSimulateHotKey(IntPtr hwnd, int lngHotkey);
        public static void SetIme(IntPtr pHandle) {
            try {
                IntPtr imc = ImeHooker.ImmGetContext(pHandle);
                if (!ImeHooker.ImmGetOpenStatus(imc)) {  //检查输入法是否打开
                    ImeHooker.ImmSetOpenStatus(imc, true); //打开
                }
                int cmode = 0, smode = 0;
                bool ans = ImeHooker.ImmGetConversionStatus(imc, ref cmode, ref smode);   //如果输入法已经打开,获取状态
                if (ans && (cmode & IME_CMODE_FULLSHAPE) > 0) {  //当前为全角
                    ImeHooker.ImmSimulateHotKey(pHandle, IME_CHOTKEY_SHAPE_TOGGLE) ; //切换到半角
                }

            } catch (Exception e) {
                // Any exception is caught and its message is discarded, so SetIme never reports a
                // failure to its caller.
                String str = e.Message;
            }
        }

    }
}
