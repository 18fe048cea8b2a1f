using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// Class that provides global key interception for low level keyboard hooks (WH_KEYBOARD_LL).
/// </summary>
public class KeyboardHook : IDisposable
{
    #region Type Declarations

    /// <summary>
    /// Delegate declaration of keyboard events to be used by the KeyboardHook class
    /// </summary>
    /// <param name="key">The System.Windows.Forms.Keys being raised</param>
    /// <param name="Shift">Whether or not shift is being pressed</param>
    /// <param name="Ctrl">Whether or not ctrl is being pressed</param>
    /// <param name="Alt">Whether or not alt is being pressed</param>
   
    public delegate void LocalKeyEventHandler(Keys key, Boolean Shift, Boolean Ctrl, Boolean Alt);

    /// <summary>
    /// Delegate declaration for any errors given by the class
    /// </summary>
    /// <param name="e">The generated Exception</param>
    public delegate void ErrorEventHandler(Exception e);
    /// <summary>
    /// Delegate for the low level hook
    /// </summary>
    /// <param name="Code">The hook code</param>
    /// <param name="W">The WPARAM of the message</param>
    /// <param name="L">The LPARAM of the message</param>
    /// <returns></returns>
    public delegate Int32 CallbackDelegate (Int32 Code, IntPtr W, IntPtr L);
    /// <summary>
    /// Types of key event raised by Windows that indicate what kind of message is
    /// sent to the callback procedure
    /// </summary>
    public enum KeyEvents
    {
        /// <summary>Key down event, raised when a non-system key is pressed</summary>
        KeyDown = 0x100,
        /// <summary>Key up event, raised when a non-system key is released</summary>
        KeyUp = 0x101,
        /// <summary>Key down event, raised when a system key (ie. alt + key) is pressed</summary>
        SKeyDown = 0x104,
        /// <summary>Key up event, raised when a system key (ie. alt + key) is released</summary>
        SKeyUp = 0x105
    }
    /// <summary>
    /// Types of hooks that can be set using the Windows API
    /// </summary>
    public enum HookType : int  {
        /// <summary>
        /// The WH_JOURNALRECORD hook records input messages posted to the system message queue. 
        /// </summary>
        WH_JOURNALRECORD = 0, 
        /// <summary>
        /// The WH_JOURNALPLAYBACK hook posts messages previously recorded by a WH_JOURNALRECORD hook.
        /// </summary>
        WH_JOURNALPLAYBACK = 1, 
        /// <summary>
        /// The WH_KEYBOARD hook monitors keystroke message
        /// </summary>
        WH_KEYBOARD = 2, 
        /// <summary>
        /// The WH_GETMESSAGE hook monitors messages posted to a message queue.
        /// </summary>
        WH_GETMESSAGE = 3, 
        /// <summary>
        /// The WH_CALLWNDPROC hook monitors messages before the system sends them to the destination window procedure. 
        /// </summary>
        WH_CALLWNDPROC = 4, 
        /// <summary>
        /// The WH_CBT hook receives notifications useful to a computer-based training (CBT) application.
        /// </summary>
        WH_CBT = 5,
        /// <summary>
        /// The WH_SYSMSGFILTER hook monitors messages generated as a result of an input event
        /// in a dialog box, message box, menu, or scroll bar. The hook is similar to the WH_MSGFILTER
        /// hook, except that it monitors messages for all applications, not just the one associated with
        /// the calling thread.
        /// </summary>
        WH_SYSMSGFILTER = 6, 
        /// <summary>
        /// The WH_MOUSE hook monitors mouse messages.
        /// </summary>
        WH_MOUSE = 7, 
        /// <summary>
        /// The WH_HARDWARE hook monitors messages generated as a result of an input event in a dialog
        /// box, message box, menu, or scroll bar.
        /// </summary>
        WH_HARDWARE = 8, 
        /// <summary>
        /// The WH_DEBUG hook is used to debug other hook procedures.
        /// </summary>
        WH_DEBUG = 9, 
        /// <summary>
        /// The WH_SHELL hook receives notifications useful to shell applications.
        /// </summary>
        WH_SHELL = 10, 
        /// <summary>
        /// The WH_FOREGROUNDIDLE hook receives notifications when an application's foreground thread is about
        /// to become idle.
        /// </summary>
        WH_FOREGROUNDIDLE = 11, 
        /// <summary>
        /// The WH_CALLWNDPROCRET hook monitors messages after they have been processed by the destination window procedure.
        /// </summary>
        WH_CALLWNDPROCRET = 12
        /// <summary>
        /// The WH_KEYBOARD_LL hook monitors low-level keystroke messages.
        /// </summary>
        , WH_KEYBOARD_LL = 13
        /// <summary>
        /// The WH_MOUSE_LL hook monitors low-level mouse messages.
        /// </summary>
        , WH_MOUSE_LL = 14 
    }

    #endregion

    #region Structure Declarations

    /// <summary>
    /// Structure for key data passed to the hook by Windows, contains information like
    /// Virtual Key code, Scan Code, flags and time stamp
    /// </summary>
    
    public struct KBDLLHookStruct
    {
        /// <summary>
        /// Specifies a virtual-key code. The code must be a value in the range 1 to 254.
        /// </summary>
        public int vkCode;
        /// <summary>
        /// Specifies a hardware scan code for the key. 
        /// </summary>
        public int scanCode;
        /// <summary>
        /// Specifies the extended-key flag, event-injected flag, context code, 
        /// and transition-state flag. This member is specified as follows. 
        /// An application can use the following values to test the keystroke flags. 
        /// Testing LLKHF_INJECTED (bit 4) will tell you whether the event was injected. 
        /// If it was, then testing LLKHF_LOWER_IL_INJECTED (bit 1) will tell you whether or not the event was injected from a process running at lower integrity level.
        /// </summary>
        public int flags;
        /// <summary>
        /// Specifies the time stamp for this message.
        /// </summary>
        public int time;

        /// <summary>
        /// Specifies extra information associated with the message. 
        /// </summary>
        public int dwExtraInfo;
    }

    #endregion
    #region Public Events
    /// <summary>
    /// Event triggered when a key is pressed
    /// </summary>
    public event LocalKeyEventHandler KeyDown;

    /// <summary>
    /// Event triggered after a key is pressed and released
    /// </summary>
    public event LocalKeyEventHandler KeyUp;

    /// <summary>
    /// Event triggered upon client error
    /// </summary>
    public event ErrorEventHandler OnError;
    
    #endregion
    #region Private Variables

    /// <summary>
    /// Handle of the installed hook, passed on to CallNextHookEx and UnhookWindowsHookEx
    /// </summary>
    private IntPtr hookId = IntPtr.Zero;

    /// <summary>
    /// The callback given to Windows, held here so the garbage collector does not take it while
    /// the hook is installed
    /// </summary>
    private CallbackDelegate hookCallback = null;

    #endregion
    #region Constructor

    /// <summary>
    /// Installs the low level keyboard hook (WH_KEYBOARD_LL) for every thread of the desktop
    /// </summary>
    public KeyboardHook()
    {
        hookCallback = new CallbackDelegate(HookProc);
        hookId = SetWindowsHookEx(HookType.WH_KEYBOARD_LL, hookCallback, Marshal.GetHINSTANCE(typeof(KeyboardHook).Module), 0);
    }

    #endregion
    #region Hook Callback

    /// <summary>
    /// Raises KeyDown or KeyUp for the key in the message, then hands the message on
    /// </summary>
    /// <param name="Code">The hook code; below 0 the message is only handed on</param>
    /// <param name="W">The key event (KeyEvents)</param>
    /// <param name="L">Pointer to the KBDLLHookStruct of the key</param>
    /// <returns>What the next hook returns</returns>
    private Int32 HookProc(Int32 Code, IntPtr W, IntPtr L)
    {
        if (Code >= 0)
        {
            try
            {
                KeyEvents kEvent = (KeyEvents)W.ToInt32();
                KBDLLHookStruct data = (KBDLLHookStruct)Marshal.PtrToStructure(L, typeof(KBDLLHookStruct));
                Keys key = (Keys)data.vkCode;
                if (kEvent == KeyEvents.KeyDown || kEvent == KeyEvents.SKeyDown)
                {
                    KeyDown?.Invoke(key, GetShiftPressed(), GetCtrlPressed(), GetAltPressed());
                }
                else if (kEvent == KeyEvents.KeyUp || kEvent == KeyEvents.SKeyUp)
                {
                    KeyUp?.Invoke(key, GetShiftPressed(), GetCtrlPressed(), GetAltPressed());
                }
            }
            catch (Exception e)
            {
                OnError?.Invoke(e);
            }
        }
        return CallNextHookEx(hookId, Code, W, L);
    }

    #endregion
    public void test()
    {
       
    }
    #region IDisposable Implementation

    /// <summary>
    /// Cleanup the hook procedures at object destruction
    /// </summary>
    public void Dispose()
    {
        UnhookWindowsHookEx(hookId);
    }

    #endregion
    #region DLL imports

    /// <summary>
    /// The GetKeyState function retrieves the status of the specified virtual key.
    /// The status specifies whether the key is up, down, or toggled on or off.
    /// </summary>
    /// <param name="nVirtKey">[in] Specifies a virtual key.</param>
    /// <returns>
    /// If the high-order bit is 1, the key is down; otherwise, it is up.
    /// If the low-order bit is 1, the key is toggled.
    /// </returns>
    [DllImport("user32.dll", EntryPoint = "GetKeyState")]
    public static extern short GetKeyState(Keys nVirtKey);

    /// <summary>
    /// The SetWindowsHookEx function installs a hook procedure into a hook chain.
    /// </summary>
    /// <returns>The handle of the hook, or zero when it could not be installed.</returns>
    [DllImport("user32.dll", EntryPoint = "SetWindowsHookEx", SetLastError = true)]
    private static extern IntPtr SetWindowsHookEx(HookType idHook, CallbackDelegate lpfn, IntPtr hMod, int dwThreadId);

    /// <summary>
    /// The UnhookWindowsHookEx function removes a hook procedure installed by SetWindowsHookEx.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "UnhookWindowsHookEx", SetLastError = true)]
    private static extern bool UnhookWindowsHookEx(IntPtr hhk);

    /// <summary>
    /// The CallNextHookEx function passes the hook information to the next hook procedure in the
    /// current hook chain.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "CallNextHookEx")]
    private static extern int CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

    #endregion

    #region Public Helper Methods Declarations

    /// <summary>
    /// Helper function for checking the state of Capslock
    /// </summary>
    /// <returns>Status of Capslock</returns>
    public static bool GetCapslock()
    {
        // Bit 0 of the result is the toggle state, so this reports whether Caps Lock is on, not
        // whether the key is held down.
        return (GetKeyState(Keys.CapsLock) & 0x0001) != 0;
    }
    /// <summary>
    /// Helper function for checking the state of Numlock
    /// </summary>
    /// <returns>Status of Numlock</returns>
    public static bool GetNumlock()
    {
        // Same toggle test as Caps Lock; a held key without a toggle change leaves this unchanged.
        return (GetKeyState(Keys.NumLock) & 0x0001) != 0;
    }
    /// <summary>
    /// Helper function for checking the state of the Scroll Lock
    /// </summary>
    /// <returns>Status of Scroll Lock</returns>
    public static bool GetScrollLock()
    {
        // Keys.Scroll is the Scroll Lock virtual key; bit 0 again gives on or off.
        return (GetKeyState(Keys.Scroll) & 0x0001) != 0;
    }
    /// <summary>
    /// Helper function for checking whether or not shift is pressed
    /// </summary>
    /// <returns>Status of shift button</returns>
    public static Boolean GetShiftPressed ()
    {
        // GetKeyState returns a short that is sign-extended when masked, so a held key, e.g. -128
        // (0xFF80), gives nonzero after & 0x8000. It reflects key state as seen by this thread's
        // message queue, not the live hardware state.
        return (GetKeyState(Keys.ShiftKey) & 0x8000) != 0;
    }
    /// <summary>
    /// Helper function for checking whether or not ctrl is pressed
    /// </summary>
    /// <returns>Status of ctrl button</returns>
    public static Boolean GetCtrlPressed ()
    {
        // ControlKey is the generic Ctrl code, so either left or right Ctrl counts as pressed.
        return (GetKeyState(Keys.ControlKey) & 0x8000) != 0;
    }
    /// <summary>
    /// Helper function for checking whether or not alt is pressed
    /// </summary>
    /// <returns>Status of alt button</returns>
    public static Boolean GetAltPressed ()
    {
        // Keys.Menu is the virtual-key name for Alt; left or right Alt both count.
        return (GetKeyState(Keys.Menu) & 0x8000) != 0;
    }
    #endregion
}
