// Replacement for the maker's control library (WinCtls): buttons, labels and containers.
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    public enum RoundStyle { None }

    public enum TextStyle { General, NORMAL, Normal, Oridinary, StaticText }

    public enum ControlState { None }

    /// <summary>A flat button painted in BaseColor.</summary>
    public class MyBaseButton : Button
    {
        public MyBaseButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderColor = Color.Gray;
            BaseColor = SystemColors.Control;
        }

        public Color BaseColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public RoundStyle RoundStyle { get; set; }
        public bool ShowNice { get; set; }
    }

    /// <summary>A label; StaticText is drawn engraved (light shadow below the text).</summary>
    public class MyLable : Label
    {
        private TextStyle textStyle = TextStyle.Normal;

        public TextStyle TextStyle
        {
            get { return textStyle; }
            set { textStyle = value; Invalidate(); }
        }

        /// <summary>The text is drawn unclipped, so a font taller than the label still shows.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int a = (int)TextAlign;
            TextFormatFlags f = TextFormatFlags.WordBreak | TextFormatFlags.NoClipping
                | ((a & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : (a & 0x444) != 0 ? TextFormatFlags.Right : 0)
                | ((a & 0x070) != 0 ? TextFormatFlags.VerticalCenter : (a & 0x700) != 0 ? TextFormatFlags.Bottom : 0);
            Rectangle r = ClientRectangle;
            if (textStyle == TextStyle.StaticText)
            {
                r.Offset(1, 1);
                TextRenderer.DrawText(e.Graphics, Text, Font, r, Color.White, f);
                r.Offset(-1, -1);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, f);
        }
    }

    /// <summary>A panel that draws its border; a BorderWith of 0 or less draws none.</summary>
    public class MyPanel : Panel
    {
        public enum BorderMode { Flat, Single, FixedSingle, Line, FullFlatOutset, RaisedInner, Sunken, Std3DEffect }

        private BorderMode mode = BorderMode.Single;
        private Color borderColor = Color.Gray;
        private float borderWith = 1F;

        public MyPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public BorderMode Border3DStyle
        {
            get { return mode; }
            set { mode = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public float BorderWith
        {
            get { return borderWith; }
            set { borderWith = value; Invalidate(); }
        }

        public bool MouseWheelScroll { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderWith <= 0)
                return;
            Rectangle r = ClientRectangle;
            switch (mode)
            {
                case BorderMode.FullFlatOutset: ControlPaint.DrawBorder3D(e.Graphics, r, System.Windows.Forms.Border3DStyle.RaisedOuter); break;
                case BorderMode.RaisedInner: ControlPaint.DrawBorder3D(e.Graphics, r, System.Windows.Forms.Border3DStyle.RaisedInner); break;
                case BorderMode.Sunken: ControlPaint.DrawBorder3D(e.Graphics, r, System.Windows.Forms.Border3DStyle.Sunken); break;
                case BorderMode.Std3DEffect: ControlPaint.DrawBorder3D(e.Graphics, r, System.Windows.Forms.Border3DStyle.Raised); break;
                default:
                    using (Pen p = new Pen(borderColor, borderWith))
                    {
                        float h = borderWith / 2;
                        e.Graphics.DrawRectangle(p, h, h, Width - borderWith, Height - borderWith);
                    }
                    break;
            }
        }
    }

    /// <summary>A group box with its own border colour, caption colour and caption alignment.</summary>
    public class MyGroupBox : GroupBox
    {
        public Color BorderColor { get; set; } = Color.Gray;
        public Color TextColor { get; set; } = SystemColors.ControlText;
        public HorizontalAlignment TextAlign { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Size t = TextRenderer.MeasureText(Text, Font);
            int top = Font.Height / 2;
            int x = TextAlign == HorizontalAlignment.Left ? 8 : TextAlign == HorizontalAlignment.Center ? (Width - t.Width) / 2 : Width - t.Width - 8;
            using (Pen p = new Pen(BorderColor))
                e.Graphics.DrawRectangle(p, 0, top, Width - 1, Height - top - 1);
            if (Text.Length == 0)
                return;
            using (SolidBrush b = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(b, x, 0, t.Width, t.Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(x, 0), TextColor);
        }
    }

    public class MyCheckBox : CheckBox
    {
    }

    /// <summary>A grid whose check box columns store their TrueValue / FalseValue (Mono's check cell keeps only bools).</summary>
    public class MyDataGrid : DataGridView
    {
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewCheckBoxColumn)
                e.Column.CellTemplate = new MappedCheckCell();
            base.OnColumnAdded(e);
        }

        /// <summary>Shows a stored TrueValue / FalseValue as ticked / unticked and stores a tick as TrueValue / FalseValue.</summary>
        class MappedCheckCell : DataGridViewCheckBoxCell
        {
            protected override object GetValue(int rowIndex)
            {
                object value = base.GetValue(rowIndex);
                if (TrueValue != null && TrueValue.Equals(value))
                    return true;
                if (FalseValue != null && FalseValue.Equals(value))
                    return false;
                return value;
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
            {
                if (formattedValue is bool && TrueValue != null)
                    return (bool)formattedValue ? TrueValue : FalseValue;
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }
    }
}
