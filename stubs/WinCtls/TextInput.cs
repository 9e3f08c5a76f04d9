// Replacement for the maker's control library (WinCtls): text boxes, combo box and numeric entry.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>A text box that shows WaterText in WaterColor while it is empty and unfocused.</summary>
    public class MyBaseTextBox : TextBox
    {
        public enum Inputtype { All, Text }

        public Inputtype InputTypeSet { get; set; }
        public Color WaterColor { get; set; } = Color.DarkGray;
        public string WaterText { get; set; } = "";

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && TextLength == 0 && !Focused && !string.IsNullOrEmpty(WaterText))
                using (Graphics g = CreateGraphics())
                    TextRenderer.DrawText(g, WaterText, Font, ClientRectangle, WaterColor, TextFormatFlags.VerticalCenter);
        }

        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }
    }

    /// <summary>Arrow button: a drop-down arrow (or Image), or up/down arrows split at half height.</summary>
    internal class ArrowButton : Control
    {
        public Image Image;
        public bool UpDown;

        public ArrowButton()
        {
            SetStyle(ControlStyles.Selectable, false);
            Dock = DockStyle.Right;
            Width = 18;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (UpDown)
            {
                ControlPaint.DrawScrollButton(e.Graphics, 0, 0, Width, Height / 2, ScrollButton.Up, ButtonState.Flat);
                ControlPaint.DrawScrollButton(e.Graphics, 0, Height / 2, Width, Height - Height / 2, ScrollButton.Down, ButtonState.Flat);
            }
            else if (Image != null)
                e.Graphics.DrawImage(Image, (Width - Image.Width) / 2, (Height - Image.Height) / 2);
            else
                ControlPaint.DrawComboButton(e.Graphics, ClientRectangle, ButtonState.Flat);
        }
    }

    /// <summary>A MyBaseTextBox beside a drop-down button. Text passes through unchanged.</summary>
    public class MyTextBox : UserControl
    {
        internal readonly MyBaseTextBox Box = new MyBaseTextBox { BorderStyle = BorderStyle.FixedSingle, Dock = DockStyle.Fill };
        internal readonly ArrowButton DownButton = new ArrowButton();

        public MyTextBox()
        {
            Controls.Add(Box);
            Controls.Add(DownButton);
            Box.BringToFront();
            Size = new Size(120, 24);
        }

        public Image DownButtonIcon
        {
            get { return DownButton.Image; }
            set { DownButton.Image = value; DownButton.Invalidate(); }
        }

        public bool ShowDownButton
        {
            get { return DownButton.Visible; }
            set { DownButton.Visible = value; }
        }

        public MyBaseTextBox.Inputtype InputTypeSet { get { return Box.InputTypeSet; } set { Box.InputTypeSet = value; } }
        public char IsPasswordChat { get { return Box.PasswordChar; } set { Box.PasswordChar = value; } }
        public bool IsSystemPasswordChar { get { return Box.UseSystemPasswordChar; } set { Box.UseSystemPasswordChar = value; } }
        public string[] Lines { get { return Box.Lines; } set { Box.Lines = value; } }
        public int MaxLength { get { return Box.MaxLength; } set { Box.MaxLength = value; } }
        public bool Multiline { get { return Box.Multiline; } set { Box.Multiline = value; } }
        public bool ReadOnly { get { return Box.ReadOnly; } set { Box.ReadOnly = value; } }
        public ScrollBars ScrollBars { get { return Box.ScrollBars; } set { Box.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return Box.TextAlign; } set { Box.TextAlign = value; } }
        public Color WaterColor { get { return Box.WaterColor; } set { Box.WaterColor = value; } }
        public string WaterText { get { return Box.WaterText; } set { Box.WaterText = value; } }
        public bool WordWrap { get { return Box.WordWrap; } set { Box.WordWrap = value; } }

        public override string Text
        {
            get { return Box.Text; }
            set { Box.Text = value; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Box.Focus();
        }
    }

    /// <summary>A text box with a drop-down list of string Items; Text may also hold a string that is no item.</summary>
    public class MyComboBox : MyTextBox
    {
        private readonly ContextMenuStrip list = new ContextMenuStrip { ShowImageMargin = false };
        private ComboBoxStyle style = ComboBoxStyle.DropDown;
        private int selectedIndex = -1;

        public MyComboBox()
        {
            DownButton.MouseDown += (s, e) => ShowList();
            Box.MouseDown += (s, e) => { if (style == ComboBoxStyle.DropDownList) ShowList(); };
        }

        public string[] Items { get; set; }
        public int ItemHeight { get; set; } = 21;
        public int ItemWidth { get; set; } = 120;

        public ComboBoxStyle DropDownStyle
        {
            get { return style; }
            set { style = value; Box.ReadOnly = value == ComboBoxStyle.DropDownList; }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value;
                if (value >= 0)
                    Text = Items[value];
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; selectedIndex = Items == null ? -1 : Array.IndexOf(Items, value); }
        }

        private void ShowList()
        {
            list.Items.Clear();
            if (Items == null)
                return;
            for (int i = 0; i < Items.Length; i++)
            {
                int index = i;
                ToolStripItem item = list.Items.Add(Items[i], null, (s, e) => SelectedIndex = index);
                item.AutoSize = false;
                item.Size = new Size(Math.Max(ItemWidth, Width), ItemHeight);
            }
            list.Show(this, 0, Height);
        }
    }

    /// <summary>
    /// A number shown with Places decimals and Unit, kept within MinValue..MaxValue. The up/down buttons step by
    /// Increment; the Up/Down keys and the wheel go through OnKeyDown / OnMouseWheel, which subclasses may override.
    /// ValueChanged is raised only when the value actually changes.
    /// </summary>
    public class MyUpDownText : MyTextBox
    {
        private readonly ArrowButton upDown = new ArrowButton { UpDown = true, Width = 14 };
        private float val, minValue, maxValue = 100, increment = 1;
        private int places;
        private string unit = "";

        public event EventHandler ValueChanged;

        public MyUpDownText()
        {
            ShowDownButton = false;
            Controls.Add(upDown);
            Box.BringToFront();
            upDown.MouseDown += (s, e) => Value += e.Y < upDown.Height / 2 ? increment : -increment;
            Box.KeyDown += (s, e) => OnKeyDown(e);
            Box.MouseWheel += (s, e) => OnMouseWheel(e);
            Box.Leave += (s, e) => Commit();
            ShowValue();
        }

        public float Increment { get { return increment; } set { increment = value; } }
        public bool ShowUpDown { get { return upDown.Visible; } set { upDown.Visible = value; } }

        public int Places
        {
            get { return places; }
            set { places = value; Value = val; ShowValue(); }
        }

        public string Unit
        {
            get { return unit; }
            set { unit = value ?? ""; ShowValue(); }
        }

        /// <summary>No check against MaxValue: the designer may set MaxValue before MinValue.</summary>
        public float MinValue
        {
            get { return minValue; }
            set { minValue = value; Value = val; }
        }

        public float MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; Value = val; }
        }

        public float Value
        {
            get { return val; }
            set
            {
                float v = (float)Math.Round(Math.Min(Math.Max(value, minValue), maxValue), Math.Max(0, Math.Min(places, 7)), MidpointRounding.AwayFromZero);
                bool changed = v != val;
                val = v;
                ShowValue();
                if (changed && ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        private void ShowValue()
        {
            Text = val.ToString("F" + Math.Max(0, places)) + unit;
        }

        /// <summary>Takes the typed number (unit optional); anything else restores the shown value.</summary>
        private void Commit()
        {
            float v;
            string s = Text.Trim();
            if (unit.Length > 0 && s.EndsWith(unit))
                s = s.Substring(0, s.Length - unit.Length);
            if (float.TryParse(s, out v))
                Value = v;
            ShowValue();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled)
                return;
            if (e.KeyCode == Keys.Enter)
                Commit();
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                Value += e.KeyCode == Keys.Up ? increment : -increment;
            else
                return;
            e.Handled = true;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Value += e.Delta > 0 ? increment : -increment;
        }
    }
}
