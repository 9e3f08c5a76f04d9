/*
 * Keeps an equalizer editor for one device channel in step with the shared DevMess stored in
 * CSysMess.CurDevRow["mess"]: a draggable graph (Eq), band rows named "eq_N" where N is the band
 * index, and HPF/LPF bars. The Channel key (_chn) selects entries in DevMess.PeqList, HpfList and
 * LpfList. Edits from the rows, bars or graph are written into that DevMess at once and mirrored
 * to the other view. Sending through FrameBuild is left to the tmEq and tmHlp timers, whose
 * handlers send the values stored when they fire and copy them to LinkChn when it is not empty.
 * InitiForm loads limits and slope lists from the "defdt" table, and RefreshForm copies stored
 * state into every control.
 */
using System;
using System.Windows.Forms;
using WinCtls;
using System.Data;
using System.Resources;
using Microsoft.Win32;
using DevOpt;

namespace AppClient
{   
    public partial class FrmEq : BaseForm
    {
        public FrmEq()
        {
            InitializeComponent();

            // Each Elapsed handler turns its own timer off first, so with AutoReset on it still
            // runs once per enable. Because it reads DevMess when it fires, several edits made
            // within the 150 ms interval end in one send of the latest values.
            tmEq.Elapsed += tmEq_Elapsed;
            tmHlp.Elapsed += tmHlp_Elapsed;
            
            // Only the band rows are hooked here; the labels in the same panel are skipped by the
            // type test.
            foreach (Control item in pnl_Eq.Controls)
            {
                if (!(item is EqControl))
                    continue;
                EqControl eqControl = item as EqControl;
                eqControl.ValueChanged += eqc_ValueChanged;
                eqControl.Click += eqc_Click;
            }

            tmEq.AutoReset = true;
            tmHlp.AutoReset = true;
            
        }

        public void InitiForm()
        {
            // The Select calls index [0] directly, so a missing or non-matching row ends in an
            // IndexOutOfRangeException, not in default limits.
            DataTable dtDef = CSysMess.CurDevRow["defdt"] as DataTable;

            DataRow[] drs = dtDef.Select("module='HPF' and chntype='Out' and parmname='Fc'");
            HPF.MaxValue = float.Parse(drs[0]["maxvalue"].ToString());
            HPF.MinValue = float.Parse(drs[0]["minvalue"].ToString());
            HPF.SmallChange = float.Parse(drs[0]["step"].ToString());
            DataRow[] drsType = dtDef.Select("module='HPF' and chntype='Out' and parmname='Type'");
            // fixedval holds display names and codes split by '|', each half comma-separated, e.g.
            // "A,B|0,1" gives SlopeItems {"A","B"} and codes from {"0","1"}. Both halves should
            // have the same count.
            string type = drsType[0]["fixedval"].ToString();
            string[] slpArr = type.Split('|');
            HPF.SlopeItems = slpArr[0].Split(',');
            byte[] slpValue = CCommon.ArrStringToArrByte(slpArr[1].Split(','), true);
            HPF.SlopeValues = slpValue;

            DataRow[] drsLPF = dtDef.Select("module='LPF' and chntype='Out' and parmname='Fc'");
            LPF.MaxValue = float.Parse(drsLPF[0]["maxvalue"].ToString());
            LPF.MinValue = float.Parse(drsLPF[0]["minvalue"].ToString());
            LPF.SmallChange = float.Parse(drsLPF[0]["step"].ToString());
            // The LPF reuses the slope names and codes read from the HPF Type row; only its Fc
            // limits come from LPF rows.
            LPF.SlopeItems = slpArr[0].Split(',');
            LPF.SlopeValues = slpValue;
        }

        public void RefreshForm()
        {
            RefreshEq();
            RefreshHLPF();
        }

        private void RefreshEq()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            bool AllByPass = true;
            // Bands are matched to rows by name, so indexes with no "eq_N" control are skipped. In
            // that case they are not drawn on the graph either, because the SetEq call sits after
            // the skip.
            for (int Index = 0; Index < dm.PeqList[_chn].Length; Index++)
            {
                EqControl eqc = pnl_Eq.Controls["eq_" + Index] as EqControl;

                if (eqc == null)
                    continue;
                //选择需要显示的滤波器
                eqc.GainValue = dm.PeqList[_chn][Index].Peq.Gain;
                eqc.FreqValue = dm.PeqList[_chn][Index].Peq.Fc;
                eqc.QValue = dm.PeqList[_chn][Index].Peq.Q;
                eqc.ByPassValue = dm.PeqList[_chn][Index].Peq.Bypass;
                eqc.TypeValue = dm.PeqList[_chn][Index].Peq.Type;
                Eq.SetEq(Index, dm.PeqList[_chn][Index].Peq.Type,
        dm.PeqList[_chn][Index].Peq.Fc, dm.PeqList[_chn][Index].Peq.Gain, dm.PeqList[_chn][Index].Peq.Q, dm.PeqList[_chn][Index].Peq.Bypass);
                
                // AllByPass stays true only when no band has Bypass 0; an empty band list leaves
                // it true.
                if (dm.PeqList[_chn][Index].Peq.Bypass == 0)
                    AllByPass = false;
                // Text C0010 is used when Bypass is 1, and C0011 for any other value.
                string LableText = dm.PeqList[_chn][Index].Peq.Bypass == 1 ? AppCommon.GetText("C0010") : AppCommon.GetText("C0011");
                eqc.SetLableText(LableText);
            }
            Eq.AllByPass = AllByPass;
        }

        public void RefreshHLPF()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            HPF.BypassValue = dm.HpfList[_chn].Hlpf.Bypass;
            HPF.FcValue = dm.HpfList[_chn].Hlpf.Fc;
            HPF.SlopeId = dm.HpfList[_chn].Hlpf.Type;
            //選擇需要顯示的濾波器
            Eq.SetHlp(0, "H", dm.HpfList[_chn].Hlpf.Fc, HPF.SlopeValue, dm.HpfList[_chn].Hlpf.Bypass);

            LPF.BypassValue = dm.LpfList[_chn].Hlpf.Bypass;
            LPF.FcValue = dm.LpfList[_chn].Hlpf.Fc;
            LPF.SlopeId = dm.LpfList[_chn].Hlpf.Type;
            //選擇需要顯示的濾波器 
            Eq.SetHlp(0, "L", dm.LpfList[_chn].Hlpf.Fc, LPF.SlopeValue, dm.LpfList[_chn].Hlpf.Bypass);
            
            string LableText = dm.HpfList[_chn].Hlpf.Bypass == 1 ? AppCommon.GetText("C0010") : AppCommon.GetText("C0011");
            HPF.SetLableText(LableText);
            LableText = dm.LpfList[_chn].Hlpf.Bypass == 1 ? AppCommon.GetText("C0010") : AppCommon.GetText("C0011");
            LPF.SetLableText(LableText);

            HPF.Invalidate(false);//高低通在选择时绘制经常画不出来，根据dvc来重画
            LPF.Invalidate(false);
        }

        private void eqc_ValueChanged(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            EqControl eqc = sender as EqControl;
            
            // Convert.ToUInt32 rounds a float to the nearest integer, with halves going to the
            // even one: 1000.5 becomes 1000 and 1001.5 becomes 1002. A negative value throws
            // OverflowException.
            dm.PeqList[_chn][eqc.EqIndex].Peq.Fc = Convert.ToUInt32(eqc.FreqValue);
            dm.PeqList[_chn][eqc.EqIndex].Peq.Bypass = eqc.ByPassValue;
            dm.PeqList[_chn][eqc.EqIndex].Peq.Gain = eqc.GainValue;
            dm.PeqList[_chn][eqc.EqIndex].Peq.Q = eqc.QValue;
            dm.PeqList[_chn][eqc.EqIndex].Peq.Type = eqc.TypeValue;
            // The all-bypass flag is only recomputed when the change was a bypass toggle, since
            // other fields cannot change it.
            if (eqc.ChangeValue == EqControl.ValueType.ByPass)
            {
                bool AllByPass = true;
                for (int Index = 0; Index < dm.PeqList[_chn].Length; Index++)
                {
                    if (dm.PeqList[_chn][Index].Peq.Bypass == 0)
                        AllByPass = false;
                }
                Eq.AllByPass = AllByPass;
            }
            Eq.SetEq(eqc.EqIndex, dm.PeqList[_chn][eqc.EqIndex].Peq.Type, 
            dm.PeqList[_chn][eqc.EqIndex].Peq.Fc, dm.PeqList[_chn][eqc.EqIndex].Peq.Gain, dm.PeqList[_chn][eqc.EqIndex].Peq.Q,
            dm.PeqList[_chn][eqc.EqIndex].Peq.Bypass);
            string LableText = dm.PeqList[_chn][eqc.EqIndex].Peq.Bypass == 1 ? AppCommon.GetText("C0010") : AppCommon.GetText("C0011");
            eqc.SetLableText(LableText);
            // The device is not written here; tmEq sends this band's stored values when it fires.
            // Only the last band index set before that is sent.
            tmEq.EqIndex = eqc.EqIndex;
            tmEq.Enabled = true;
            
        }

        /// <summary>
        /// 点击时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eqc_Click(object sender, EventArgs e)
        {
            EqControl eqc = sender as EqControl;

            SetActivity(eqc.EqIndex);
        }

        /// <summary>
        /// 设置Eq激活的参数，以及相应的界面变化
        /// </summary>
        /// <param name="eqIndex"></param>
        public void SetActivity(int eqIndex)//设置Eq激活状态
        {
            Eq.CurrEqIndex = eqIndex;//eq图中显示活动点
            foreach (Control item in pnl_Eq.Controls)
            {
                if (item is EqControl)
                {
                    EqControl eqc = item as EqControl;

                    // The index comes from the control name with "eq_" removed, so a band control
                    // named any other way makes int.Parse throw FormatException.
                    int index = int.Parse(eqc.Name.Replace("eq_", ""));//当前活动eq

                    // Exactly one row, the one whose name matches eqIndex, is marked active; the
                    // rest are cleared.
                    eqc.Activity = index == eqIndex ? true : false;//设置当前活动通道的颜色
                }
            }
        }

        private void Eq_PeqMoved(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The graph's current band is the point being dragged. Its values are read from the
            // graph's first list, PeqList[0].
            int index = Eq.CurrEqIndex;

            EqControl eqc = pnl_Eq.Controls["eq_" + index] as EqControl;

            dm.PeqList[_chn][index].Peq.Bypass = Eq.PeqList[0][index].Bypass;
            dm.PeqList[_chn][index].Peq.Fc = Eq.PeqList[0][index].Fc;
            dm.PeqList[_chn][index].Peq.Gain = Eq.PeqList[0][index].Gain;
            dm.PeqList[_chn][index].Peq.Q = Eq.PeqList[0][index].Q;
            dm.PeqList[_chn][index].Peq.Type = Eq.PeqList[0][index].Type;

            // With IsSend false, SendData only copies the stored band back into its row and label;
            // the frame is left to tmEq.
            SendData(dm, eqc, false);

            tmEq.EqIndex = index;
            tmEq.Enabled = true;
        }

        private void Eq_EqPressed(object sender, EventArgs e)
        {
            int index = Eq.CurrEqIndex;

            SetActivity(index);
        }
        
        private void SendData(DevMess dm, EqControl eqc, bool IsSend)
        {
            int index = eqc.EqIndex;
            eqc.ByPassValue = dm.PeqList[_chn][index].Peq.Bypass;
            eqc.FreqValue = dm.PeqList[_chn][index].Peq.Fc;
            eqc.GainValue = dm.PeqList[_chn][index].Peq.Gain;
            eqc.QValue = dm.PeqList[_chn][index].Peq.Q;
            eqc.TypeValue = dm.PeqList[_chn][index].Peq.Type;
            string LableText = dm.PeqList[_chn][index].Peq.Bypass == 1 ? AppCommon.GetText("C0010") : AppCommon.GetText("C0011");
            eqc.SetLableText(LableText);
            if (IsSend)
            {
                // Builds a frame at once for this band. Eq_PeqMoved passes false, so the timer
                // does the sending instead.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_chn][index], 6, false);
            }
        }

        private void tmEq_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tmEq.Enabled = false;

            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            
            bool reEnable = false;
            // An enabled band (Bypass 0) is sent twice, first marked bypassed and then enabled
            // again. A bypassed band is sent once. Either way the stored Bypass ends as it was.
            if (dm.PeqList[_chn][tmEq.EqIndex].Peq.Bypass == 0)
            {
                dm.PeqList[_chn][tmEq.EqIndex].Peq.Bypass = 1;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_chn][tmEq.EqIndex], 6, false);
                reEnable = true;
            }
            if (reEnable)
            {
                dm.PeqList[_chn][tmEq.EqIndex].Peq.Bypass = 0;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_chn][tmEq.EqIndex], 6, false);
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_chn][tmEq.EqIndex], 6, false);
            }
            // An empty LinkChn means no linked channel, so nothing more is sent.
            if (_linkChn == "")
                return;
            //关联操作
            reEnable = false;
            // The linked band gets a clone of this channel's band, so later edits to one do not
            // change the other, and then goes through the same send sequence.
            dm.PeqList[_linkChn][tmEq.EqIndex].Peq = (Peq)dm.PeqList[_chn][tmEq.EqIndex].Peq.Clone();
            if (dm.PeqList[_linkChn][tmEq.EqIndex].Peq.Bypass == 0)
            {
                dm.PeqList[_linkChn][tmEq.EqIndex].Peq.Bypass = 1;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_linkChn][tmEq.EqIndex], 6, false);
                reEnable = true;
            }
            if (reEnable)
            {
                dm.PeqList[_linkChn][tmEq.EqIndex].Peq.Bypass = 0;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_linkChn][tmEq.EqIndex], 6, false);
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_linkChn][tmEq.EqIndex], 6, false);
            }
        }

        private void tbr_HLpf_ValueChanged(object sender, EventArgs e)//ValueChanged
        {
            //當高通超過工作頻率時 高通會往下移
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            MyHighLowTextBar ht = sender as MyHighLowTextBar;

            // Passing false updates the stored filter, graph and labels but leaves sending to
            // tmHlp. The bar's ChannelName ("H" or "L") tells the timer which filter to send.
            SendHLPData(ht, dm, false);

            tmHlp.HlpfType = ht.ChannelName;
            tmHlp.Enabled = true;
        }

        private void SendHLPData(MyHighLowTextBar ht, DevMess dm, bool IsSend)
        {
            // obj is the filter object passed to FrameBuild when IsSend is true; each branch sets
            // it to the filter that was changed.
            object obj = dm.HpfList[_chn];
            // Any ChannelName other than "H" is treated as the low-pass.
            if (ht.ChannelName == "H")
            {
                // The high-pass cannot go above the low-pass. For example, with the LPF at 8000
                // Hz, an HPF set to 10000 is pulled back to 8000 before it is stored.
                if (ht.FcValue > dm.LpfList[_chn].Hlpf.Fc)
                    ht.FcValue = dm.LpfList[_chn].Hlpf.Fc;
                dm.HpfList[_chn].Hlpf.Bypass = ht.BypassValue;
                dm.HpfList[_chn].Hlpf.Fc = Convert.ToUInt32(ht.FcValue);
                dm.HpfList[_chn].Hlpf.Type = ht.SlopeId;
                obj = dm.HpfList[_chn];

                Eq.SetHlp(0, "H", dm.HpfList[_chn].Hlpf.Fc, ht.SlopeValue, dm.HpfList[_chn].Hlpf.Bypass);
            }
            else
            {
                // In the same way, the low-pass is raised to the high-pass frequency if it would
                // fall below it.
                if (ht.FcValue < dm.HpfList[_chn].Hlpf.Fc)
                    ht.FcValue = dm.HpfList[_chn].Hlpf.Fc;
                dm.LpfList[_chn].Hlpf.Bypass = ht.BypassValue;
                dm.LpfList[_chn].Hlpf.Fc = Convert.ToUInt32(ht.FcValue);
                dm.LpfList[_chn].Hlpf.Type = ht.SlopeId;
                obj = dm.LpfList[_chn];

                Eq.SetHlp(0, "L", dm.LpfList[_chn].Hlpf.Fc, ht.SlopeValue, dm.LpfList[_chn].Hlpf.Bypass);
            }

            if (IsSend)
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, obj, 6, true);

                if (_linkChn == "")
                    return;
                //关联操作
                if (tmHlp.HlpfType == "H")
                {
                    dm.HpfList[_linkChn].Hlpf = (Hlpf)dm.HpfList[_chn].Hlpf.Clone();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpfList[_linkChn], 6, false);
                }
                else
                {
                    dm.LpfList[_linkChn].Hlpf = (Hlpf)dm.LpfList[_chn].Hlpf.Clone();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpfList[_linkChn], 6, false);
                }
            }
            string LableText = dm.HpfList[_chn].Hlpf.Bypass == 1 ? AppCommon.GetText("C0010") : AppCommon.GetText("C0011");
            HPF.SetLableText(LableText);
            LableText = dm.LpfList[_chn].Hlpf.Bypass == 1 ? AppCommon.GetText("C0010") : AppCommon.GetText("C0011");
            LPF.SetLableText(LableText);
        }
        private void Eq_HlpMoved(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            if (Eq.SelectedHlpItem.HorL == "H")
            {
                // The graph's first H/L list holds the high-pass at [0] and the low-pass at [1];
                // Enable is stored as the Bypass value.
                HPF.BypassValue = Eq.HLpList[0][0].Enable;
                HPF.FcValue = Eq.HLpList[0][0].Fc;
                HPF.SlopeValue = Eq.HLpList[0][0].Slope;
                dm.HpfList[_chn].Hlpf.Bypass = Eq.HLpList[0][0].Enable;
                dm.HpfList[_chn].Hlpf.Fc = (uint)Eq.HLpList[0][0].Fc;
                // Type is read back from the bar's SlopeId after its SlopeValue has been set from
                // the graph's slope. The stored value is therefore the bar's id, not the graph's
                // slope code.
                dm.HpfList[_chn].Hlpf.Type = HPF.SlopeId;
            }
            else
            {
                // Unlike SendHLPData, a drag on the graph is stored without limiting HPF and LPF
                // against each other.
                LPF.BypassValue = Eq.HLpList[0][1].Enable;
                LPF.FcValue = Eq.HLpList[0][1].Fc;
                LPF.SlopeValue = Eq.HLpList[0][1].Slope;
                dm.LpfList[_chn].Hlpf.Bypass = Eq.HLpList[0][1].Enable;
                dm.LpfList[_chn].Hlpf.Fc = (uint)Eq.HLpList[0][1].Fc;
                dm.LpfList[_chn].Hlpf.Type = LPF.SlopeId;
            }

            string LableText = dm.HpfList[_chn].Hlpf.Bypass == 1 ? AppCommon.GetText("C0010") : AppCommon.GetText("C0011");
            HPF.SetLableText(LableText);
            LableText = dm.LpfList[_chn].Hlpf.Bypass == 1 ? AppCommon.GetText("C0010") : AppCommon.GetText("C0011");
            LPF.SetLableText(LableText);

            HPF.Invalidate(false);//高低通在选择时绘制经常画不出来，根据dvc来重画
            LPF.Invalidate(false);

            tmHlp.HlpfType = Eq.SelectedHlpItem.HorL;
            tmHlp.Enabled = true;
        }

        private void tmHlp_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tmHlp.Enabled = false;

            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            // Any HlpfType other than "H", including null, sends the low-pass.
            if (tmHlp.HlpfType == "H")
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpfList[_chn], 6, false);
                
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpfList[_chn], 6, false);
            }
            if (_linkChn == "")
                return;
            //关联操作
            if (tmHlp.HlpfType == "H")
            {
                // The linked channel gets a clone of this channel's filter, so the two stay
                // independent after the copy.
                dm.HpfList[_linkChn].Hlpf = (Hlpf)dm.HpfList[_chn].Hlpf.Clone();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpfList[_linkChn], 6, false);
            }
            else
            {
                dm.LpfList[_linkChn].Hlpf = (Hlpf)dm.LpfList[_chn].Hlpf.Clone();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpfList[_linkChn], 6, false);
            }
        }

        public void SetLanguage()
        {
            // The bypass labels depend on current state, so after the general text update they are
            // rebuilt from DevMess with the new-language texts.
            AppCommon.SetText(this);
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            for (int Index = 0; Index < dm.PeqList[_chn].Length; Index++)
            {
                EqControl eqc = pnl_Eq.Controls["eq_" + Index] as EqControl;
                if (eqc == null)
                    continue;
                string LableText = dm.PeqList[_chn][Index].Peq.Bypass == 1 ? AppCommon.GetText("C0010") : AppCommon.GetText("C0011");
                eqc.SetLableText(LableText);
            }
            string LableText1 = dm.HpfList[_chn].Hlpf.Bypass == 1 ? AppCommon.GetText("C0010") : AppCommon.GetText("C0011");
            HPF.SetLableText(LableText1);
            LableText1 = dm.LpfList[_chn].Hlpf.Bypass == 1 ? AppCommon.GetText("C0010") : AppCommon.GetText("C0011");
            LPF.SetLableText(LableText1);
        }
        
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Composited painting double-buffers the window together with all its child
                // controls. This cuts flicker when the graph and the many bars repaint at the same
                // time.
                cp.ExStyle |= 0x2000000;// WS_EX_COMPOSITED
                return cp;
            }
        }
    }

}
