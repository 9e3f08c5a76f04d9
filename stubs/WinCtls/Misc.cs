// Replacement for the maker's control library (WinCtls): non-visual and static types.
using System.Drawing;

namespace WinCtls
{
    /// <summary>A timer that carries what its Elapsed handler is to send.</summary>
    public class MyTimer : System.Timers.Timer
    {
        public object Channel { get; set; }
        public int EqIndex { get; set; }
        public string HlpfType { get; set; }
        public object Tag { get; set; }
    }

    public static class LanguageHelper
    {
        public enum Language { Chinese, English }

        public static Language AppLanguage { get; set; }
    }

    /// <summary>Application-wide colours the dialogs pick up.</summary>
    public static class ControlMess
    {
        public static Color AppColor { get; set; } = SystemColors.Control;
    }
}
