/*
 * A filter strip that lays out a bypass button, a frequency box and a slope list side by side, and
 * turns list selections into device codes and steepness values. _slopeIndex is the single record
 * of the chosen slope: the list, SlopeId and SlopeValue all read or write it through SelectSlope.
 * _quiet keeps the list's own events from echoing code-driven changes back as user edits.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// The high- or low-pass filter: a bypass button (a click toggles BypassValue), the frequency box and the
    /// slope list. A user edit sets ChangeValue and raises ValueChanged; setting the values in code raises nothing.
    /// </summary>
    public class MyHighLowTextBar : UserControl
    {
        public enum ChangeType { Fc, Slope, Bypass }
        public enum TickMode { Standard }

        readonly Button _btn = new Button { FlatStyle = FlatStyle.Flat };
        readonly UpDownText _fc = new UpDownText { ShowBorder = true };
        readonly ComboBox _slope = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// _slopeIndex may point past the current list items, so a choice made before SlopeItems is
        /// filled survives until the list arrives.
        /// </summary>
        int _slopeIndex, _btnWidth = 80;
        string[] _slopeItems = new string[0];
        byte[] _slopeValues;
        /// <summary>
        /// True only while code changes the list, so its SelectedIndexChanged handler neither
        /// overwrites _slopeIndex nor raises ValueChanged.
        /// </summary>
        bool _quiet;

        public MyHighLowTextBar()
        {
            Controls.AddRange(new Control[] { _btn, _fc, _slope });
            // Flips the bypass flag between 0 and 1 (1 - 0 = 1, 1 - 1 = 0) before raising.
            _btn.Click += (s, e) => { BypassValue = 1 - BypassValue; Raise(ChangeType.Bypass); };
            _fc.ValueChanged += (s, e) => Raise(ChangeType.Fc);
            _slope.SelectedIndexChanged += (s, e) => { if (!_quiet) { _slopeIndex = _slope.SelectedIndex; Raise(ChangeType.Slope); } };
        }

        public event EventHandler ValueChanged;

        public ChangeType ChangeValue { get; set; }
        public int BypassValue { get; set; }
        public string ChannelName { get; set; }
        public int ChannelId { get; set; }
        public object ControlIndex { get; set; }
        public int ModAddr { get; set; }
        public bool ShowTracBar { get; set; }
        public int TickFrequency { get; set; }
        public int TickLargeStep { get; set; }
        public TickStyle TickStyle { get; set; }
        public TickMode TickType { get; set; }
        public Color LineColor { get; set; }
        public Color ButtonColor { set { _btn.BackColor = value; } }
        public Font ButtonFont { set { _btn.Font = value; } }
        public Color ButtonFontColor { set { _btn.ForeColor = value; } }
        public bool ShowBtnBorder { set { _btn.FlatAppearance.BorderSize = value ? 1 : 0; } }
        public Color TextColor { set { _fc.ForeColor = value; } }
        public Font TextFont { set { _fc.Font = value; } }
        public bool ShowUpDown { set { _fc.ShowUpDown = value; } }
        public string Unit { set { _fc.Unit = value; } }
        public byte Places { set { _fc.Places = value; } }
        public float MinValue { set { _fc.MinValue = value; } }
        public float MaxValue { set { _fc.MaxValue = value; } }
        public float SmallChange { set { _fc.ButtonIncrement = _fc.UpDownKeyIncrement = _fc.LeftRightKeyIncrement = _fc.MouseWheelIncrement = value; } }

        public int BtnWidth
        {
            set { _btnWidth = value; PerformLayout(); }
        }

        public float FcValue
        {
            get { return _fc.Value; }
            set { _fc.Value = value; }
        }

        // Slope i has the name SlopeItems[i] and the device code SlopeValues[i] (the index without SlopeValues).
        // SlopeId is the device code (Hlpf.Type); SlopeValue is the steepness in dB/octave that the name gives
        // ("Butter 24dB" -> 24), the slope the graph draws. Setting SlopeValue keeps the current slope if it is that
        // steep, else takes the first one that is; an unknown device code selects slope 0.
        public string[] SlopeItems
        {
            set
            {
                // Clearing the list would fire SelectedIndexChanged with -1; the _quiet guard
                // keeps _slopeIndex, and SelectSlope then reapplies it to the new items.
                _slopeItems = value;
                _quiet = true;
                _slope.Items.Clear();
                _slope.Items.AddRange(value);
                _quiet = false;
                SelectSlope(_slopeIndex);
            }
        }

        public byte[] SlopeValues
        {
            set { _slopeValues = value; }
        }

        public int SlopeValue
        {
            get { return Steepness(_slopeIndex); }
            set
            {
                // Leaves the slope alone when it is already this steep, so a second entry with the
                // same dB is not swapped for the first; if no item matches, nothing changes.
                if (Steepness(_slopeIndex) == value)
                    return;
                for (int i = 0; i < _slopeItems.Length; i++)
                {
                    if (Steepness(i) == value)
                    {
                        SelectSlope(i);
                        return;
                    }
                }
            }
        }

        public int SlopeId
        {
            get { return _slopeValues == null ? _slopeIndex : _slopeValues[_slopeIndex]; }
            // An unknown code gives IndexOf -1, clamped to 0; with codes {0, 1, 3}, code 3 selects
            // index 2 and code 5 selects index 0.
            set { SelectSlope(_slopeValues == null ? value : Math.Max(0, Array.IndexOf(_slopeValues, (byte)value))); }
        }

        int Steepness(int i)
        {
            int db = 0;
            // The first run of digits in the name is the steepness: "Butter 24dB" gives 24; a name
            // without digits, or an index beyond the items, gives 0.
            if (i < _slopeItems.Length)
                int.TryParse(Regex.Match(_slopeItems[i], @"\d+").Value, out db);
            return db;
        }

        void SelectSlope(int i)
        {
            _slopeIndex = i;
            _quiet = true;
            // The list shows no selection when the index is not yet among its items, while
            // _slopeIndex still keeps it.
            _slope.SelectedIndex = i < _slope.Items.Count ? i : -1;
            _quiet = false;
        }

        public void SetLableText(string text)
        {
            _btn.Text = text;
        }

        void Raise(ChangeType type)
        {
            ChangeValue = type;
            // Skips the call when nothing is subscribed.
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The button takes _btnWidth and the box and list share the rest; Width 400 with
            // _btnWidth 80 gives w = 160, so the box sits at 80 and the list at 240, 160 wide.
            int w = (Width - _btnWidth) / 2;
            _btn.SetBounds(0, 0, _btnWidth - 2, Height);
            _fc.SetBounds(_btnWidth, 0, w - 2, Height);
            // The list takes the remainder rather than w, so an odd leftover pixel goes to it
            // (Width 401 makes it 161 wide).
            _slope.SetBounds(_btnWidth + w, 0, Width - _btnWidth - w, Height);
        }
    }
}
