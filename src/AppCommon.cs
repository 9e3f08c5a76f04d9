/*
 * Shared static helpers for the client: load system settings from XML, look up language texts in
 * CSysMess.TextDt and apply them to forms, controls and tool-strip items, show message boxes, copy
 * parameter blocks between a device's live DevMess and a DevArchive, build the frame queue that
 * reads or writes a preset, refresh open EQ pages and read an Excel sheet into a DataTable. The
 * device helpers take a DataRow whose "mess" column holds a DevMess and whose "dt" column holds a
 * DataTable. Texts are keyed "<form type>.<control name>". A missing key comes back unchanged,
 * which is how callers tell that no text exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevOpt;
using ExcelDataReader;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// 公共方法：系统配置、多语言文本、提示框、设备参数帧
    /// </summary>
    public static class AppCommon
    {
        /// <summary>
        /// EQ pages that follow the current device's limits.
        /// </summary>
        public static List<Form> OpenForm = new List<Form>();

        /// <summary>
        /// 初始化系统配置: SystemSet.xml beside the exe, defaults when it is missing.
        /// </summary>
        public static void InitiSystemSet()
        {
            // The path is tied to the executable's folder rather than the working directory, so
            // starting the program from elsewhere still finds the file.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemSet.xml");

            // When the file is missing, CSysMess.SystemSet keeps whatever it already holds, and
            // Port and BaudRate below are copied from it either way.
            if (File.Exists(path))
            {
                using (FileStream fs = File.OpenRead(path))
                    CSysMess.SystemSet = (SystemSetting)new XmlSerializer(typeof(SystemSetting)).Deserialize(fs);
            }

            CSysMess.Port = CSysMess.SystemSet.Port;
            CSysMess.BaudRate = CSysMess.SystemSet.BaudRate;
        }

        /// <summary>
        /// 统一设置 the Win8Base dialogs: the current language's texts.
        /// </summary>
        public static void InitilSystemSet(Form form)
        {
            SetText(form);
        }

        /// <summary>
        /// Scans the text table in order and returns the ctext of the first row whose cname equals
        /// code. Deleted rows are skipped because reading their fields throws. With a null table or
        /// no match the code itself is returned, so "FrmEq.myLable48" with no entry returns
        /// "FrmEq.myLable48" and callers compare the result against the key.
        /// </summary>
        public static string GetText(string code)
        {
            if (CSysMess.TextDt != null)
            {
                foreach (DataRow row in CSysMess.TextDt.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row["cname"].ToString() == code)
                        return row["ctext"].ToString();
                }
            }

            return code;
        }

        /// <summary>
        /// Gives every control of the form whose "&lt;form&gt;.&lt;control&gt;" text exists that text.
        /// </summary>
        public static void SetText(Form form)
        {
            // Only "L001" selects Chinese; every other value, including null, selects English.
            LanguageHelper.AppLanguage = CSysMess.SysLang == "L001" ? LanguageHelper.Language.Chinese : LanguageHelper.Language.English;

            // The prefix is the runtime type name, not form.Name, so all instances of one form
            // class share texts, and nested controls are looked up under the outer form's type.
            string prefix = form.GetType().Name + ".";

            if (GetText(prefix + form.Name) != prefix + form.Name)
                form.Text = GetText(prefix + form.Name);

            SetControlText(form.Controls, prefix);
        }

        private static void SetControlText(Control.ControlCollection controls, string prefix)
        {
            foreach (Control c in controls)
            {
                // A child form is skipped together with all its descendants, because the continue
                // comes before the recursion below.
                if (c is Form)
                    continue;

                string text = GetText(prefix + c.Name);

                // Unnamed controls are left alone, and a control whose key has no text keeps its
                // designer text.
                if (c.Name != "" && text != prefix + c.Name)
                {
                    // KobText gets its text through LableText rather than Text.
                    if (c is KobText)
                        (c as KobText).LableText = text;
                    else
                        c.Text = text;
                }

                // Tool-strip items are not controls and do not appear in Controls, so they need
                // their own walk.
                if (c is ToolStrip)
                    SetItemText((c as ToolStrip).Items, prefix);

                SetControlText(c.Controls, prefix);
            }
        }

        private static void SetItemText(ToolStripItemCollection items, string prefix)
        {
            foreach (ToolStripItem item in items)
            {
                string text = GetText(prefix + item.Name);

                if (item.Name != "" && text != prefix + item.Name)
                    item.Text = text;

                // Drop-down items are walked recursively with the same prefix, so nested menu
                // entries are translated too.
                if (item is ToolStripDropDownItem)
                    SetItemText((item as ToolStripDropDownItem).DropDownItems, prefix);
            }
        }

        public static void ShowTips(string text)
        {
            // The argument goes through GetText, so a text code or literal text can be passed;
            // literal text with no matching key is shown as is.
            MessageBox.Show(GetText(text), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowYesNoQuestion(string code)
        {
            return MessageBox.Show(GetText(code), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 当前设置的存档 (deep copy of the parameter blocks).
        /// </summary>
        public static DevArchive BuildArchive(DataRow row)
        {
            // row["mess"] must hold a DevMess; any other value leaves mess null and the next line
            // throws NullReferenceException.
            DevMess mess = row["mess"] as DevMess;
            DevArchive arch = new DevArchive();

            // Each block is copied, so later edits to the live settings leave the archive
            // unchanged.
            arch.GainList = Copy(mess.GainList);
            arch.DelayList = Copy(mess.DelayList);
            arch.MixerList = Copy(mess.MixerList);
            arch.PeqList = Copy(mess.PeqList);
            arch.HpfList = Copy(mess.HpfList);
            arch.LpfList = Copy(mess.LpfList);
            arch.Sound = Copy(mess.Sound);

            return arch;
        }

        /// <summary>
        /// 把存档放回当前设置.
        /// </summary>
        public static void TbCurrPreset(DevMess mess, DevArchive arch)
        {
            // A slot without a preset (e.g. the current one of a presets file) leaves the values as they are.
            if (arch == null)
                return;

            // Only keys already present in the live dictionaries are overwritten: with a target of
            // {A, B} and an archive of {B, C}, B takes the archive value, A keeps its own and C is
            // dropped. Sound, by contrast, is replaced wholesale.
            CopyInto(mess.GainList, arch.GainList);
            CopyInto(mess.DelayList, arch.DelayList);
            CopyInto(mess.MixerList, arch.MixerList);
            CopyInto(mess.PeqList, arch.PeqList);
            CopyInto(mess.HpfList, arch.HpfList);
            CopyInto(mess.LpfList, arch.LpfList);
            mess.Sound = Copy(arch.Sound);
        }

        private static T Copy<T>(T obj)
        {
            // Copies through an ObjHelper serialize/deserialize round trip, so T has to survive
            // that round trip.
            return (T)ObjHelper.DeserializeObject(ObjHelper.SerializeObject(obj));
        }

        private static void CopyInto<T>(Dictionary<string, T> target, Dictionary<string, T> source)
        {
            // Looping over a copy of source lets target be assigned during the loop and keeps
            // target from sharing objects with the archive.
            foreach (KeyValuePair<string, T> item in Copy(source))
            {
                if (target.ContainsKey(item.Key))
                    target[item.Key] = item.Value;
            }
        }

        /// <summary>
        /// One frame per parameter block: reads (0x05) of preset <paramref name="preset"/> or writes (0x06)
        /// of the current values; withDevice adds the device-wide sound block.
        /// </summary>
        public static Queue<DataFrame> GetDevParam(DataRow row, byte cmd, byte preset, bool withDevice)
        {
            DevMess mess = row["mess"] as DevMess;
            Queue<DataFrame> frames = new Queue<DataFrame>();

            // PresetIndex is stored on the DevMess before any frame is built and stays set after
            // this call returns.
            mess.PresetIndex = preset;

            // Frames are queued in the order Blocks yields them, and the queue gives them back in
            // that order.
            foreach (DevBlock block in mess.Blocks())
                frames.Enqueue(FrameBuild.BuildFrame(row, block, cmd));

            // The sound block goes last, and only when withDevice is set and the row's table has a
            // SOUND module.
            if (withDevice && (row["dt"] as DataTable).Select("module='SOUND'").Length > 0)
                frames.Enqueue(FrameBuild.BuildFrame(row, mess.Sound, cmd));

            return frames;
        }

        /// <summary>
        /// The EQ pages take the new device's limits.
        /// </summary>
        public static void InilitiEqForm(DataRow row)
        {
            // Find with true searches every descendant of each open form for controls named
            // "FrmEq"; matches of any other type are skipped.
            foreach (Form form in Application.OpenForms)
            {
                foreach (Control c in form.Controls.Find("FrmEq", true))
                {
                    FrmEq frmEq = c as FrmEq;

                    if (frmEq == null)
                        continue;

                    frmEq.InitiForm();
                    // Each call appends the pages it finds to OpenForm; nothing is removed here.
                    OpenForm.Add(frmEq);
                }
            }
        }

        /// <summary>
        /// The delay sound takes over the distance (343 m/s).
        /// </summary>
        public static float CmToMs(float cm)
        {
            // Sound travels 34.3 cm per millisecond, so 343 cm gives 10 ms; zero gives zero and a
            // negative distance gives a negative time.
            return cm / 34.3f;
        }

        /// <summary>
        /// The first sheet of an Excel file, its first row as column names; null when nothing is chosen.
        /// </summary>
        public static DataTable LoadDataFromExcel()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel files(*.xls;*.xlsx)|*.xls;*.xlsx";

            // A cancelled dialog returns null rather than an empty table.
            if (ofd.ShowDialog() != DialogResult.OK)
                return null;

            return LoadDataFromExcel(ofd.FileName);
        }

        public static DataTable LoadDataFromExcel(string fileName)
        {
            DataTable dt = new DataTable();

            using (FileStream fs = File.OpenRead(fileName))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(fs))
            {
                // Only the first sheet is read, because NextResult is never called.
                while (reader.Read())
                {
                    // The first row supplies the column names. DataTable gives an empty name a
                    // default name and throws DuplicateNameException on a repeated one.
                    if (dt.Columns.Count == 0)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                            dt.Columns.Add(Convert.ToString(reader.GetValue(i)));
                        continue;
                    }

                    DataRow row = dt.NewRow();
                    // Later rows read only as many fields as the header row had, and every cell is
                    // stored as a string, an empty cell as an empty string.
                    for (int i = 0; i < dt.Columns.Count; i++)
                        row[i] = Convert.ToString(reader.GetValue(i));
                    dt.Rows.Add(row);
                }
            }

            // AcceptChanges leaves every row Unchanged, so the table starts with no pending edits.
            dt.AcceptChanges();
            return dt;
        }
    }
}
