using System;
using System.Windows.Forms;

namespace QM.Classes
{
    /// <summary>
    /// Registers system-wide hot keys on a hidden window and raises HotKeyPressed when one is pressed.
    /// </summary>
    public static class HotKeyManager
    {
        public static event EventHandler<HotKeyEventArgs> HotKeyPressed;

        private static MessageWindow window;
        private static int lastID;

        /// <summary>
        /// Registers the key with its modifiers and returns the id to unregister it with.
        /// </summary>
        public static int RegisterHotKey(Keys key, KeyModifiers modifiers)
        {
            if (window == null)
                window = new MessageWindow();

            int id = ++lastID;
            // user32 is Windows' own: where its entry points are missing (Mono elsewhere) the key is simply not registered
            try { NativeMethods.RegisterHotKey(window.Handle, id, (uint)modifiers, (uint)key); }
            catch (Exception e) when (e is EntryPointNotFoundException || e is DllNotFoundException) { }
            return id;
        }

        public static void UnregisterHotKey(int id)
        {
            // no window means no hot key was ever registered
            if (window != null)
                try { NativeMethods.UnregisterHotKey(window.Handle, id); }
                catch (Exception e) when (e is EntryPointNotFoundException || e is DllNotFoundException) { }
        }

        private class MessageWindow : NativeWindow
        {
            public MessageWindow()
            {
                CreateHandle(new CreateParams { Caption = "" });
            }

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == NativeMethods.WM_HOTKEY)
                    HotKeyPressed?.Invoke(null, new HotKeyEventArgs(m.LParam));

                base.WndProc(ref m);
            }
        }
    }
}
