using System;
using System.Windows.Forms;

namespace QM.Classes
{
    [Flags]
    public enum KeyModifiers
    {
        Alt=1,
        Control=2,
        NoRepeat=0x4000,
        Shift=4,
        Windows=8
    }
    public class HotKeyEventArgs:
    EventArgs
    {
        public readonly System.Windows.Forms.Keys Key;
        public readonly KeyModifiers Modifiers;

        public HotKeyEventArgs(System.Windows.Forms.Keys key, KeyModifiers modifiers)
        {
            this.Key = key;
            this.Modifiers = modifiers;
        }

        public HotKeyEventArgs(IntPtr hotKeyParam)
        {
            uint param = (uint)hotKeyParam.ToInt64();
            this.Key = (System.Windows.Forms.Keys)((param & 0xffff0000) >> 16);
            this.Modifiers = (KeyModifiers)(param & 0x0000ffff);
        }
    }
}
