/*
 * Shows a column of input buttons and records which inputs route to the current output as keys
 * made of the input name, a hyphen and OutKey, such as "In2-Out0". A click stores the button name
 * in CurrKey, adds or removes its key in RouteList to match the button's Selected state, and
 * raises ItemClick. RefreshRoute works the other way, setting each button's Selected state from
 * RouteList for the current OutKey.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace AppClient
{
    public partial class MixControl : UserControl
    {
        public MixControl()
        {
            InitializeComponent();
            foreach (Control item in this.Controls)
            {
                item.Click += new EventHandler(btn_Click);
            }
        }

        List<string> _routeList = new List<string>();

        public List<string> RouteList
        {
            get { return _routeList; }
            set { _routeList = value; }
        }

        string _currKey = "";
        public string CurrKey
        {
            get { return _currKey; }
            set { _currKey = value; }
        }

        string _outKey = "Out0";
        public string OutKey
        {
            get { return _outKey; }
            set { _outKey = value; }
        }

        int _showNum = 6;
        /// <summary>
        /// 混音控件输出项个数，默认6
        /// </summary>
        public int ShowNum
        {
            get { return _showNum; }
            set
            {                
                _showNum = value;
                foreach (Control item in this.Controls)
                {
                    // Every child name must be In followed by a number; In4 parses to 4 and stays
                    // visible only while ShowNum exceeds 4, so ShowNum 4 shows In0 to In3.
                    int i = int.Parse(item.Name.Replace("In", ""));
                    item.Visible = i < _showNum ? true : false;
                }
            }
        }

        public void RefreshRoute()
        {
            foreach (Control item in this.Controls)
            {
                if (!(item is SelectButton)) continue;
                SelectButton btn = item as SelectButton;
                string key = btn.Name + "-" + _outKey;
                btn.Selected = _routeList.Contains(key);
            }
        }

        [Description("单击按钮时触发")]
        [Category("附加属性")]
        public event EventHandler ItemClick;

        private void btn_Click(object sender, EventArgs e)
        {
            SelectButton btn = sender as SelectButton;
            CurrKey = btn.Name;
            string key = btn.Name + "-" + _outKey;
            // The list follows the button's current Selected state, and the Contains checks keep
            // each key in the list at most once.
            if (btn.Selected)
            {
                if (!_routeList.Contains(key)) _routeList.Add(key);
            }
            else
            {
                if (_routeList.Contains(key)) _routeList.Remove(key);
            }

            if (ItemClick != null) ItemClick(this, e);
        }
    }
}
