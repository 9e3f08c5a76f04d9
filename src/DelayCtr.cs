/*
 * A user control that stacks a channel label, a delay field and a gain field in equal rows on
 * every resize, and paints a double bevelled frame with dividers between the rows. Delay and Gain
 * read and write the inner fields directly. Each field's ValueChanged is raised again as
 * DelayValueChanged or GainValueChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AppClient
{
    public partial class DelayCtr : UserControl
    {
        /// <summary>
        /// Offset in pixels of the inner bevel lines from the control's edge; only OnPaint uses it.
        /// </summary>
        int _borderWith = 1;
        bool _showCtr = true;
        /// <summary>
        /// 隐藏控件
        /// </summary>
        public bool ShowCtr
        {
            set
            {
                // Hides or shows every child, but OnPaint still draws the frame and the dividers.
                _showCtr = value;
                foreach (Control ctr in Controls)
                {

                    ctr.Visible = _showCtr;

                }
            }
            get { return _showCtr; }
        }

        public string ChText
        {
            set
            {
                this.lbl_Text.Text = value;
            }
            get { return lbl_Text.Text; }
        }
        public float Gain
        {
            set { upt_Gain.Value = value; }
            get { return upt_Gain.Value; }
        }
        public float Delay
        {
            set { upt_Delay.Value = value; }
            get { return upt_Delay.Value; }
        }



        public DelayCtr()
        {
            
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Runs after InitializeComponent, so these values replace the designer's 4–204 delay
            // range with 0–6, shown to two decimal places in 0.02 steps.
            upt_Delay.Unit = "ms";
            upt_Delay.MaxValue = (float)6.00;
            upt_Delay.MinValue = (float)0.00;
            upt_Delay.Places = 2;
            upt_Delay.LeftRightKeyIncrement = (float)0.02;
            upt_Delay.UpDownKeyIncrement = (float)0.02;
            upt_Delay.ButtonIncrement = (float)0.02;
            upt_Delay.MouseWheelIncrement = (float)0.02;
        }
        private void SetSize()
        {
            // Places children in Controls order (label, delay, gain, as the designer adds them)
            // with 2-pixel gaps. For the designer size of 56×112, each child is 52 wide and
            // (112-8)/3 = 34 high, with tops at 2, 38 and 74.
            int n = 0;
            foreach (Control ctr in Controls)
            {
                ctr.Width = this.Width - 4;
                ctr.Height = (this.Height - 8) / 3;
                ctr.Left = 2;
                ctr.Top = 2 + (2 + ctr.Height) * n;
                n++;
            }
            
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetSize();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // TopLeft
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, 0, this.Height);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, this.Width, 0);
            // BottomRight
            e.Graphics.DrawLine(SystemPens.ControlLightLight, this.Width - 1, this.Height - 1, 0, this.Height - 1);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, this.Width - 1, this.Height - 1, this.Width - 1, 0);
            // TopLeftInner
            e.Graphics.DrawLine(SystemPens.ControlLightLight, _borderWith, _borderWith, _borderWith, this.Height - _borderWith);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, _borderWith, _borderWith, this.Width - _borderWith, _borderWith);

            //BottomRightInner
            e.Graphics.DrawLine(SystemPens.ControlDark, this.Width - (_borderWith + 1), this.Height - (_borderWith + 1), _borderWith, this.Height - (_borderWith + 1));
            e.Graphics.DrawLine(SystemPens.ControlDark, this.Width - (_borderWith + 1), this.Height - (_borderWith + 1), this.Width - (_borderWith + 1), _borderWith);

            foreach (Control ctr in Controls)
            {
                // Matched by name: the gain field is the bottom row and gets no divider, so
                // renaming it would add a divider below it.
                if (ctr.Name == "upt_Gain")
                {
                    continue;
                }
                // A dark line at the child's bottom edge and a light line one pixel lower form the
                // etched divider under each other row.
                e.Graphics.DrawLine(SystemPens.ControlDark, this.Width - (_borderWith + 1) - 1, ctr.Bottom, _borderWith, ctr.Bottom);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, this.Width - (_borderWith + 1) - 1, ctr.Bottom + 1, _borderWith, ctr.Bottom + 1);
            }
            
        }

        /// <summary>
        /// 控件的任何一个值改变时触发
        /// </summary>
        [Category("附加属性"), Description("控件的任何一个值改变时触发")]
        public event EventHandler DelayValueChanged;
        private void upt_Delay_ValueChanged(object sender, EventArgs e)
        {
            // The sender becomes this control, not the inner field, so handlers receive the
            // DelayCtr.
            if (DelayValueChanged != null) DelayValueChanged(this, e);
        }
         /// <summary>
         /// 控件的任何一个值改变时触发
         /// </summary>
        [Category("附加属性"), Description("控件的任何一个值改变时触发")]
        public event EventHandler GainValueChanged;
        private void upt_Gain_ValueChanged(object sender, EventArgs e)
        {
            if (GainValueChanged != null) GainValueChanged(this, e);
        }
    }
}
