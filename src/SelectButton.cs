/*
 * Shows one of four images on a PictureBox according to two flags, selected and mouse-over, and
 * toggles the selected flag on each click. Each image setter, the Selected setter and the mouse
 * enter and leave overrides re-run ShowImage, so the picture follows the latest state and the
 * images may be set in any order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// An image button that toggles Selected on each click, before Click subscribers run, and shows the
    /// image of its state (the hover images while the mouse is over it).
    /// </summary>
    public class SelectButton : PictureBox
    {
        bool _selected, _hover;
        Image _normal, _normalHover, _selectedImage, _selectHover;

        public DialogResult DialogResult { get; set; }
        public Image DisEnableImage { get; set; }
        public Color FontColor { get; set; }
        public bool IsEnabled { get; set; } = true;
        public ContentAlignment TextAlign { get; set; }
        public string ToolTipText { get; set; }

        public Image NormalImage { set { _normal = value; ShowImage(); } }
        public Image NormalHoverImage { set { _normalHover = value; ShowImage(); } }
        public Image SelectedImage { set { _selectedImage = value; ShowImage(); } }
        public Image SelectHoverImage { set { _selectHover = value; ShowImage(); } }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; ShowImage(); }
        }

        void ShowImage()
        {
            Image hover = _selected ? _selectHover : _normalHover;
            // When the hover image for the current state is null, the plain image of that state is
            // shown instead; for example, selected with no SelectHoverImage shows SelectedImage.
            Image = _hover && hover != null ? hover : _selected ? _selectedImage : _normal;
        }

        protected override void OnClick(EventArgs e)
        {
            Selected = !_selected;
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _hover = true;
            ShowImage();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hover = false;
            ShowImage();
            base.OnMouseLeave(e);
        }
    }
}
