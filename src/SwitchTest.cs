using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// An on/off switch image: each click flips Switch before Click and MouseClick subscribers run.
    /// </summary>
    public class SwitchTest : PictureBox
    {
        bool _switch;
        Image _normal, _switchImage;

        public Image NormalImage { set { _normal = value; ShowImage(); } }
        public Image SwitchImage { set { _switchImage = value; ShowImage(); } }

        public bool Switch
        {
            get { return _switch; }
            set { _switch = value; ShowImage(); }
        }

        void ShowImage()
        {
            Image = _switch ? _switchImage : _normal;
        }

        protected override void OnClick(EventArgs e)
        {
            Switch = !_switch;
            base.OnClick(e);
        }
    }
}
