// Replacement for the maker's control library (WinCtls): base forms and the progress form.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    public class BaseForm : Form
    {
        /// <summary>Kept but not applied: the pages are laid out at their design size, as with the maker's fonts.</summary>
        public new SizeF AutoScaleDimensions { get; set; }
    }

    /// <summary>Dialog base with the frame settings of the maker's "Win8" style.</summary>
    public class Win8Form : Form
    {
        private bool canResize = true;

        public int BorderWidth { get; set; } = 8;
        public int CaptionHeight { get; set; } = 25;
        public Point ControlBoxOffset { get; set; }

        public bool CanResize
        {
            get { return canResize; }
            set
            {
                canResize = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }
    }

    /// <summary>Borderless progress form; embedded in a parent form and found by its Name.</summary>
    public class FrmProcess : Form
    {
        public enum Style { ProcessBar }

        private int maximum = 100;
        private int barValue;

        public FrmProcess()
        {
            Name = "FrmProcess";
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            Size = new Size(360, 36);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public Style ProStyle { get; set; }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Invalidate(); }
        }

        /// <summary>May exceed Maximum; only the drawing is clamped.</summary>
        public int BarValue
        {
            get { return barValue; }
            set { barValue = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            float part = maximum <= 0 ? 1 : Math.Max(0, Math.Min(1, (float)barValue / maximum));
            Rectangle r = new Rectangle(6, 8, Width - 12, Height - 16);
            e.Graphics.FillRectangle(Brushes.Gainsboro, r);
            e.Graphics.FillRectangle(Brushes.LimeGreen, r.X, r.Y, r.Width * part, r.Height);
            e.Graphics.DrawRectangle(Pens.Gray, r);
            TextRenderer.DrawText(e.Graphics, (int)(part * 100) + "%", Font, r, Color.Black);
        }

        /// <summary>An embedded (non-top-level) instance leaves its parent's Controls once closed.</summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (!TopLevel && Parent != null)
                Parent.Controls.Remove(this);
        }
    }
}
