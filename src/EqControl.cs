/*
 * A PEQ band row built from child controls that are created in code and placed by hand in
 * OnLayout. User edits in any child go through Raise, which records the edited field in
 * ChangeValue before firing ValueChanged, so one handler can serve every field. The _quiet flag
 * keeps code-driven changes to the type list and index from firing the type event. Every child's
 * mouse press is forwarded as a Click of the whole band.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// One PEQ band: a bypass button (a click toggles ByPassValue), the filter type and the frequency, gain and
    /// Q boxes. A user edit sets ChangeValue and raises ValueChanged; a mouse press anywhere on it raises Click.
    /// Setting the values in code raises nothing.
    /// </summary>
    public class EqControl : UserControl
    {
        /// <summary>
        /// ChangeValue holds one of these, telling a ValueChanged handler which field the user
        /// edited.
        /// </summary>
        public enum ValueType { Type, Freq, Gain, Q, ByPass }
        public enum SLVStep { One }

        readonly Button _btn = new Button { FlatStyle = FlatStyle.Flat };
        readonly ComboBox _type = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// The frequency box spans 20 to 20000 Hz; gain spans -12 to 12 dB with one decimal, and Q
        /// spans 0.3 to 20 with two.
        /// </summary>
        readonly UpDownText _freq = new UpDownText { MinValue = 20, MaxValue = 20000, Unit = "Hz", ShowBorder = true };
        readonly UpDownText _gain = new UpDownText { MinValue = -12, MaxValue = 12, Places = 1, Unit = "dB", ShowBorder = true };
        readonly UpDownText _q = new UpDownText { MinValue = 0.3F, MaxValue = 20, Places = 2, ShowBorder = true };
        /// <summary>
        /// True while code rewrites the type list or index, so SelectedIndexChanged from those
        /// writes is ignored.
        /// </summary>
        bool _quiet;

        public EqControl()
        {
            Controls.AddRange(new Control[] { _btn, _type, _freq, _gain, _q });
            // The bypass click turns 0 into 1 and 1 into 0, then reports ByPass.
            _btn.Click += (s, e) => { ByPassValue = 1 - ByPassValue; Raise(ValueType.ByPass); };
            _type.SelectedIndexChanged += (s, e) => { if (!_quiet) Raise(ValueType.Type); };
            _freq.ValueChanged += (s, e) => Raise(ValueType.Freq);
            _gain.ValueChanged += (s, e) => Raise(ValueType.Gain);
            _q.ValueChanged += (s, e) => Raise(ValueType.Q);
            // Only children present now are wired; controls added later do not forward presses.
            foreach (Control c in Controls)
                PressToClick(c);
        }

        public event EventHandler ValueChanged;

        public int EqIndex { get; set; }
        public int ByPassValue { get; set; }
        public ValueType ChangeValue { get; set; }
        public SLVStep HLSLVStep { get; set; }
        public int TBoxWidth { get; set; }
        public Color ButtonColor { set { _btn.BackColor = value; } }
        public Font ButtonFont { set { _btn.Font = value; } }
        public Color ButtonFontColor { set { _btn.ForeColor = value; } }
        public bool ShowBtnBorder { set { _btn.FlatAppearance.BorderSize = value ? 1 : 0; } }
        /// <summary>
        /// One value sets all four step paths: buttons, up/down keys, left/right keys and the mouse
        /// wheel.
        /// </summary>
        public float GainIncrement { set { _gain.ButtonIncrement = _gain.UpDownKeyIncrement = _gain.LeftRightKeyIncrement = _gain.MouseWheelIncrement = value; } }
        public float QIncrement { set { _q.ButtonIncrement = _q.UpDownKeyIncrement = _q.LeftRightKeyIncrement = _q.MouseWheelIncrement = value; } }

        /// <summary>Marks the active band with a green button text.</summary>
        public bool Activity { set { _btn.ForeColor = value ? Color.Green : ForeColor; } }

        public string[] TypeItems
        {
            // Replacing the items clears the selection, so TypeValue reads -1 until it is set
            // again.
            set { _quiet = true; _type.Items.Clear(); _type.Items.AddRange(value); _quiet = false; }
        }

        public int TypeValue
        {
            get { return _type.SelectedIndex; }
            // -1 clears the selection; any other index outside the list throws
            // ArgumentOutOfRangeException.
            set { _quiet = true; _type.SelectedIndex = value; _quiet = false; }
        }

        public float FreqValue
        {
            get { return _freq.Value; }
            set { _freq.Value = value; }
        }

        public float GainValue
        {
            get { return _gain.Value; }
            set { _gain.Value = value; }
        }

        public float QValue
        {
            get { return _q.Value; }
            set { _q.Value = value; }
        }

        public void SetLableText(string text)
        {
            _btn.Text = text;
        }

        void Raise(ValueType type)
        {
            // ChangeValue is set before the event fires, so handlers can read it.
            ChangeValue = type;
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        void PressToClick(Control c)
        {
            // A press on any child raises the band's own Click, so pressing the frequency box
            // selects the band like pressing its background; the bypass button still toggles as
            // well.
            c.MouseDown += (s, e) => OnClick(e);
            foreach (Control child in c.Controls)
                PressToClick(child);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The 58 px button and 54 px type box sit on the left with 2 px gaps, and the width
            // from x=116 on is split into three equal slots. With Width 369, w = 253 / 3 = 84, so
            // freq, gain and Q start at 116, 200 and 284, each 82 px wide.
            int w = (Width - 116) / 3;
            _btn.SetBounds(0, 0, 58, Height);
            _type.SetBounds(60, 0, 54, Height);
            _freq.SetBounds(116, 0, w - 2, Height);
            _gain.SetBounds(116 + w, 0, w - 2, Height);
            _q.SetBounds(116 + 2 * w, 0, w - 2, Height);
        }
    }
}
