/*
 * Wraps a borderless TextBox and two hidden +/- buttons in one control and keeps the box's text a
 * rendering of the stored float. User edits go through Step or Commit into SetByUser, which clamps
 * and raises ValueChanged only when the clamped value differs, while the Value, Places and Unit
 * setters only re-render through Shown. OnLayout puts the buttons in a square column on the right
 * when ShowUpDown is on.
 */
using System;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// A number shown at Places decimals followed by Unit. The user changes it within MinValue..MaxValue with the
    /// up/down buttons, the Up/Down and Left/Right keys, the mouse wheel, or by typing (taken on Enter or leave);
    /// only those edits raise ValueChanged. Setting Value in code shows it as given.
    /// </summary>
    public class UpDownText : Control
    {
        readonly TextBox _box = new TextBox { BorderStyle = BorderStyle.None };
        readonly Button _up = new Button { Text = "+", Visible = false };
        readonly Button _down = new Button { Text = "-", Visible = false };
        float _value;
        int _places;
        bool _showUpDown;
        string _unit = "";

        public UpDownText()
        {
            Controls.AddRange(new Control[] { _box, _up, _down });
            _up.Click += (s, e) => Step(ButtonIncrement);
            _down.Click += (s, e) => Step(-ButtonIncrement);
            // Math.Sign turns each wheel event into exactly one increment, whatever the size of
            // Delta, so a Delta of 240 still steps once.
            _box.MouseWheel += (s, e) => Step(Math.Sign(e.Delta) * MouseWheelIncrement);
            _box.Leave += (s, e) => Commit();
            _box.KeyDown += Box_KeyDown;
            ShowText();
        }

        public event EventHandler ValueChanged;

        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 100;
        public float ButtonIncrement { get; set; } = 1;
        public float UpDownKeyIncrement { get; set; } = 1;
        public float LeftRightKeyIncrement { get; set; } = 1;
        public float MouseWheelIncrement { get; set; } = 1;
        public bool DrawImage { get; set; }
        public bool ShowDownButton { get; set; }
        public string[] Lines { set { _box.Lines = value; } }
        public bool ReadOnly { set { _box.ReadOnly = value; } }
        public HorizontalAlignment TextAlign { set { _box.TextAlign = value; } }
        public bool ShowBorder { set { _box.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; } }

        public bool ShowUpDown
        {
            set { _up.Visible = _down.Visible = _showUpDown = value; PerformLayout(); }
        }

        public int Places
        {
            set { _places = value; ShowText(); }
        }

        public string Unit
        {
            set { _unit = value; ShowText(); }
        }

        public float Value
        {
            get { return _value; }
            set { _value = value; ShowText(); }
        }

        string Shown()
        {
            // Formats with the current culture; for example, 12.345 with Places 1 and Unit "dB"
            // gives "12.3dB".
            return _value.ToString("F" + _places) + _unit;
        }

        void ShowText()
        {
            _box.Text = Shown();
        }

        /// <summary>A user edit: clamps, shows the value and raises ValueChanged if it changed.</summary>
        void SetByUser(float v)
        {
            // Clamps first: with the default range 0..100, 130 becomes 100 and -5 becomes 0.
            v = Math.Max(MinValue, Math.Min(MaxValue, v));
            // Compared before the setter below overwrites _value; the setter still redraws, so an
            // out-of-range entry is replaced in the box.
            bool changed = v != _value;
            Value = v;
            if (changed && ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        void Step(float inc)
        {
            // Steps from the stored value, not the box text, and the redraw overwrites any
            // unfinished typing.
            SetByUser(_value + inc);
        }

        /// <summary>Takes typed text; the text as shown is no edit (it may be rounded).</summary>
        void Commit()
        {
            float v;
            // Without this check, leaving the box with 12.3 shown for 12.345 would parse 12.3 and
            // change the value.
            if (_box.Text == Shown())
                return;
            // TrimEnd removes any trailing run of the unit's characters, not the unit as a whole
            // string; text that still fails to parse is discarded by redrawing the stored value.
            if (float.TryParse(_box.Text.TrimEnd(_unit.ToCharArray()), out v))
                SetByUser(v);
            else
                ShowText();
        }

        void Box_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: Step(UpDownKeyIncrement); break;
                case Keys.Down: Step(-UpDownKeyIncrement); break;
                case Keys.Right: Step(LeftRightKeyIncrement); break;
                case Keys.Left: Step(-LeftRightKeyIncrement); break;
                case Keys.Enter: Commit(); break;
                default: return;
            }
            // Only the handled keys are suppressed; other keys return early and reach the box as
            // typing.
            e.Handled = e.SuppressKeyPress = true;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            _box.Focus();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int w = _showUpDown ? Height : 0;
            _box.SetBounds(0, (Height - _box.Height) / 2, Width - w, _box.Height);
            _up.SetBounds(Width - w, 0, w, Height / 2);
            // The down button takes the rest of the height, so Height 25 gives the up button 12
            // and the down button 13, starting at y 12.
            _down.SetBounds(Width - w, Height / 2, w, Height - Height / 2);
        }
    }
}
