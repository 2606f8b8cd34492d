using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TaldeRel.Service.Windows
{
    /// <summary>
    /// A low-level keyboard hook over the whole desktop. Keys in HookedKeys raise KeyDown and KeyUp
    /// wherever the focus is; a handler that sets Handled swallows the key. The hook is set when
    /// the object is made and removed when it is collected.
    /// </summary>
    public class GlobalKeyboardHook
    {
        private delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        private const int WH_KEYBOARD_LL = 13;
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private const int WM_SYSKEYDOWN = 0x104;
        private const int WM_SYSKEYUP = 0x105;

        public List<Keys> HookedKeys = new List<Keys>();
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        private IntPtr hook = IntPtr.Zero;
        // Kept in a field so the collector does not take the delegate while Windows holds it.
        private readonly HookProc hookProc;

        public GlobalKeyboardHook()
        {
            hookProc = OnKey;
            Hook();
        }

        ~GlobalKeyboardHook()
        {
            Unhook();
        }

        public void Hook()
        {
            IntPtr module = LoadLibrary("User32");
            hook = SetWindowsHookEx(WH_KEYBOARD_LL, hookProc, module, 0);
        }

        public void Unhook()
        {
            if (hook != IntPtr.Zero)
            {
                UnhookWindowsHookEx(hook);
                hook = IntPtr.Zero;
            }
        }

        private IntPtr OnKey(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                // KBDLLHOOKSTRUCT starts with the virtual key code.
                Keys key = (Keys)Marshal.ReadInt32(lParam);
                if (HookedKeys.Contains(key))
                {
                    var args = new KeyEventArgs(key);
                    int message = wParam.ToInt32();
                    if ((message == WM_KEYDOWN || message == WM_SYSKEYDOWN) && KeyDown != null)
                        KeyDown(this, args);
                    else if ((message == WM_KEYUP || message == WM_SYSKEYUP) && KeyUp != null)
                        KeyUp(this, args);
                    if (args.Handled)
                        return (IntPtr)1;
                }
            }
            return CallNextHookEx(hook, nCode, wParam, lParam);
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(int idHook, HookProc callback, IntPtr hInstance, uint threadId);

        [DllImport("user32.dll")]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);

        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("kernel32")]
        private static extern IntPtr LoadLibrary(string lpFileName);
    }
}
