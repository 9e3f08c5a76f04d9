/*
 * A bordered channel strip that stacks a caption label above mute and phase toggle buttons,
 * exposes the caption and both button states as properties, and forwards a click on either button
 * as one ValueChanged event. Each resize recomputes the stacked layout, and painting draws a
 * double bevelled frame with an etched divider under each row except the last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    public partial class ChTestCtr : UserControl
    {
        /// <summary>
        /// Inset in pixels of the inner bevel drawn by OnPaint.
        /// </summary>
        private int _borderWith = 1;
        public ChTestCtr()
        {
            InitializeComponent();
        }

        private bool _showCtr = true;
        public bool ShowCtr
        {
            get { return _showCtr; }
            // Hides or shows every child control; the painted frame and dividers are still drawn
            // when false.
            set 
            { 
                _showCtr=value;
                foreach (Control ctr in Controls)
                {
                    ctr.Visible = _showCtr;
                }
            }
        }

        /// <summary>
        /// Splits the client area into three equal rows in Controls order (label, mute, phase),
        /// with a 2-pixel margin and gap. For a 56×112 control each child is 52×34, since (112−8)/3
        /// = 34, at tops 2, 38 and 74.
        /// </summary>
        private void SetSize()
        {
            int i = 0;
            foreach (Control ctr in Controls)
            {
                ctr.Width = Width - 4;
                ctr.Height = (Height - (2 * 4)) / 3;
                ctr.Left = 2;
                ctr.Top = 2 + (2 + ctr.Height) * i;
                i++;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Runs after every size change, so the designer positions of the children are replaced
            // by this layout.
            SetSize();
        }

        public string ChText
        {
            get { return lbl_Text.Text; }
            set { lbl_Text.Text = value; }
        }
  
        public byte Mute
        {
            // Reads the button's selection as 1 or 0; the setter treats any nonzero value as
            // selected.
            get { return Convert.ToByte(btn_Mute.Selected); }
            set { btn_Mute.Selected = Convert.ToBoolean(value); }
        }

        public byte Phase
        {
            get { return Convert.ToByte(btn_Phase.Selected); }
            set { btn_Phase.Selected = Convert.ToBoolean(value); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Outer edge is dark on the top and left and light on the bottom and right; the inner
            // edge at the _borderWith inset swaps the colours.
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, 0, Height);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, Width - 1, Height - 1, 0, Height - 1);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, Width - 1, Height - 1, Width - 1, 0);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, _borderWith, _borderWith, _borderWith, Height - _borderWith);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, _borderWith, _borderWith, Width - _borderWith, _borderWith);
            e.Graphics.DrawLine(SystemPens.ControlDark, Width - (_borderWith + 1), Height - (_borderWith + 1), _borderWith, Height - (_borderWith + 1));
            e.Graphics.DrawLine(SystemPens.ControlDark, Width - (_borderWith + 1), Height - (_borderWith + 1), Width - (_borderWith + 1), _borderWith);
            foreach (Control ctr in Controls)
            {
                // The phase row gets no divider because the frame closes below it.
                if (ctr.Name == "btn_Phase")
                { continue; }
                // A dark line then a light line in the 2-pixel gap under each row form the etched
                // divider.
                e.Graphics.DrawLine(SystemPens.ControlDark, Width - (_borderWith + 1) - 1, ctr.Bottom + 1, _borderWith, ctr.Bottom + 1);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, Width - (_borderWith + 1) - 1, ctr.Bottom + 2, _borderWith, ctr.Bottom + 2);
            }
        }

        /// <summary>
        /// Raised with this control as sender on a click of either button, so listeners read Mute
        /// and Phase to learn the new state.
        /// </summary>
        [Description("控件的任何一个值改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged;
        private void btn_Mute_Click(object sender, EventArgs e)
        {
            if (ValueChanged != null) ValueChanged.Invoke(this, e);
        }

        private void btn_Phase_Click(object sender, EventArgs e)
        {
            if (ValueChanged != null) ValueChanged.Invoke(this, e);
        }

    }
}
