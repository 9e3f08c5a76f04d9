/*
 * Pairs a knob with a numeric text box and a caption and keeps both on one value: the text box
 * holds the value itself, while the knob holds it scaled by 100. The range and value setters write
 * both controls. Each control's change handler copies its value to the other, converting by 100,
 * and then raises ValueChanged with the incoming event args.
 */
using System;
using System.Windows.Forms;

namespace AppClient
{
    public partial class KobText : PictureBox
    {
        public KobText() { InitializeComponent(); }

        public string LableText
        {
            get { return lbl_Text.Text; }
            set { lbl_Text.Text = value; }
        }

        public string Unit { get { return uptxt.Unit; } set { uptxt.Unit = value; } }

        public int Places
        {
            get { return uptxt.Places; }
            set
            {
                uptxt.Places = value;
                kob.Places = value;
            }
        }

        public float MinValue
        {
            get { return uptxt.MinValue; }
            set
            {
                uptxt.MinValue = value;
                // The knob works in hundredths, so a range of -120 to -60 becomes -12000 to -6000
                // on the knob.
                kob.MinValue = value * 100;
            }
        }

        public float MaxValue
        {
            get { return uptxt.MaxValue; }
            set
            {
                uptxt.MaxValue = value;
                kob.MaxValue = value * 100;
            }
        }

        public float Value
        {
            get { return uptxt.Value; }
            set
            {
                uptxt.Value = value;
                kob.Value = value * 100;
            }
        }

        public float Increment
        {
            get { return uptxt.Increment; }
            set { uptxt.Increment = value; }
        }

        public event EventHandler ValueChanged;

        private void kob_ValueChanged(object sender, EventArgs e)
        {
            // Dividing by 100 undoes the knob's scaling, so a knob value of -9050 shows as -90.5.
            uptxt.Value = kob.Value / 100;
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void uptxt_ValueChanged(object sender, EventArgs e)
        {
            kob.Value = uptxt.Value * 100;
            if (ValueChanged != null)
                ValueChanged(this, e);
        }
    }
}
