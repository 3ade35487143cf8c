/*
 * Edits the import definition file. Load deserializes the XML into hXml画面定義 and fills the name,
 * type and two line flags, plus each item's column box and its M and T check boxes. F1 (Sub登録)
 * writes the screen back into that same object and serializes it over the file, and F12 closes the
 * form. Controls are found by their Name, so InitializeComponent, Load and Sub登録 must build the
 * same names. mstr画面定義_File, Shift_JIS, serializer and Fkey must be assigned before Load and
 * before the first key press.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic;

namespace H1280NE
{
    public partial class FrmH1280NE_変更
    {
        private System.ComponentModel.IContainer components;
        private XmlData hXml画面定義;
        private string mstr画面定義_File;
        private Encoding Shift_JIS;
        private XmlSerializer serializer;
        /// <summary>
        /// Indexed 1 to 24 for F1 to F24, so it needs at least 25 entries. KeyDown sets a flag and
        /// KeyUp clears it, so a key acts only when this form also saw it go down.
        /// </summary>
        private bool[] Fkey;
        private CheckBox _CheckBox28, _ChkM05, _ChkM06, _ChkM09, _ChkM10, _ChkM11, _ChkM12, _ChkM13, _ChkM14, _ChkM15, _ChkM16, _ChkM17;
        private CheckBox _ChkM18, _ChkM19, _ChkM20, _ChkM22, _ChkM23, _ChkM24, _ChkM25, _ChkM26, _ChkM27, _ChkM29, _ChkM30, _ChkM31;
        private CheckBox _ChkM32, _ChkM33, _ChkM34, _ChkM35, _ChkM36, _ChkM37, _ChkM38, _ChkM39, _ChkM40, _ChkM42, _ChkM43, _ChkM44;
        private CheckBox _ChkM45, _ChkM46, _ChkM47, _ChkM48, _ChkM49, _ChkM50, _ChkM51, _ChkM52, _ChkM53, _ChkM54, _ChkM55, _ChkM56;
        private CheckBox _ChkM57, _ChkM58, _ChkM59, _ChkM60, _ChkM79, _ChkM80, _ChkT05, _ChkT06, _ChkT09, _ChkT10, _ChkT11, _ChkT12;
        private CheckBox _ChkT13, _ChkT14, _ChkT15, _ChkT16, _ChkT17, _ChkT18, _ChkT19, _ChkT20, _ChkT22, _ChkT23, _ChkT24, _ChkT25;
        private CheckBox _ChkT26, _ChkT27, _ChkT28, _ChkT29, _ChkT30, _ChkT31, _ChkT32, _ChkT33, _ChkT34, _ChkT35, _ChkT36, _ChkT37;
        private CheckBox _ChkT38, _ChkT39, _ChkT40, _ChkT42, _ChkT43, _ChkT44, _ChkT45, _ChkT46, _ChkT47, _ChkT48, _ChkT49, _ChkT50;
        private CheckBox _ChkT51, _ChkT52, _ChkT53, _ChkT54, _ChkT55, _ChkT56, _ChkT57, _ChkT58, _ChkT59, _ChkT60, _ChkT79, _ChkT80;

        // 画面の部品を作る。行 1～80 を 20 行ずつ 4 列に並べ、宣言のある部品だけを置く。
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txtName = new NnsTextBox.NnsTextBox { Name = "txtName", Location = new Point(12, 12), Size = new Size(300, 22) };
            txtSyubetu_Nm = new NnsTextBox.NnsTextBox { Name = "txtSyubetu_Nm", Location = new Point(330, 12), Size = new Size(120, 22) };
            ChkSyobetu = new CheckBox { Name = "ChkSyobetu", Text = "種別行", Location = new Point(470, 12), AutoSize = true };
            ChkHeder = new CheckBox { Name = "ChkHeder", Text = "見出し行", Location = new Point(570, 12), AutoSize = true };
            Label3 = new Label { Name = "Label3", Text = "カラム・M・T　　F1:登録　F12:終了", Location = new Point(12, 44), AutoSize = true };
            Controls.AddRange(new Control[] { txtName, txtSyubetu_Nm, ChkSyobetu, ChkHeder, Label3 });
            for (int intNo = 1; intNo <= 80; intNo++)
            {
                string strNo = Strings.Format(intNo, "00");
                string[] strNames = { "TxtC" + strNo, FncChkM_Name(strNo), "ChkT" + strNo };
                for (int k = 0; k <= 2; k++)
                {
                    PropertyInfo prop = GetType().GetProperty(strNames[k], BindingFlags.Instance | BindingFlags.NonPublic);
                    if (prop == null)
                        continue;
                    Control ctl = (Control)Activator.CreateInstance(prop.PropertyType);
                    ctl.Name = strNames[k];
                    ctl.Text = k == 0 ? "" : k == 1 ? "M" : "T";
                    ctl.SetBounds(12 + (intNo - 1) / 20 * 180 + k * 50, 70 + (intNo - 1) % 20 * 26, k == 0 ? 40 : 45, 22);
                    prop.SetValue(this, ctl);
                    Controls.Add(ctl);
                }
            }
            ClientSize = new Size(730, 600);
            KeyPreview = true;
            Name = "FrmH1280NE_変更";
            Text = "取込定義変更";
        }

        // 行の M の箱の名前（28 行目だけ CheckBox28）
        private static string FncChkM_Name(string strNo)
        {
            // Every lookup goes through this one function, so the row-28 box is always found under
            // the same name. For example, "05" gives ChkM05 and "28" gives CheckBox28.
            return strNo == "28" ? "CheckBox28" : "ChkM" + strNo;
        }

        private void FrmH1280NE_変更_Load(object sender, EventArgs e)
        {
            // The path is StartupPath joined directly to mstr画面定義_File, so that value must begin
            // with a path separator.
            using (StreamReader sr = new StreamReader(Application.StartupPath + mstr画面定義_File, Shift_JIS))
            {
                hXml画面定義 = (XmlData)serializer.Deserialize(sr);
            }
            // Sub登録 later writes back this same object, so fields this screen never shows are
            // saved unchanged.
            XmlData _with1 = hXml画面定義;
            txtName.Text = _with1.Xml名称;
            txtSyubetu_Nm.Text = _with1.Xml種別;
            ChkSyobetu.Checked = _with1.Xml1LineFlag == 1;
            ChkHeder.Checked = _with1.Xml2LineFlag == 1;
            foreach (ModH1280NE_Main.項目 udt in _with1.Xml項目)
            {
                string strNo = Strings.Format(udt.intNo, "00");
                // Controls[name] returns null for a name that has no control, so the type pattern
                // skips rows that have no box on screen.
                if (Controls["TxtC" + strNo] is Control txt)
                    txt.Text = udt.intColam == 0 ? "" : Strings.Format(udt.intColam, "#0");
                if (Controls[FncChkM_Name(strNo)] is CheckBox chkM)
                    chkM.Checked = udt.intZero == 1;
                if (Controls["ChkT" + strNo] is CheckBox chkT)
                    chkT.Checked = udt.intFlag == 1;
            }
        }

        private void FrmH1280NE_変更_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because a control can take focus only after
            // the form is visible.
            txtName.Focus();
        }

        private void FrmH1280NE_変更_KeyDown(object sender, KeyEventArgs e)
        {
            // Maps F1 to index 1 and F12 to index 12, in step with the KeyUp check.
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F24)
                Fkey[e.KeyCode - Keys.F1 + 1] = true;
        }

        private void FrmH1280NE_変更_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode < Keys.F1 || e.KeyCode > Keys.F24 || !Fkey[e.KeyCode - Keys.F1 + 1])
                return;
            // The flag is cleared before acting, so a key press that never had a matching KeyDown
            // on this form does nothing.
            Fkey[e.KeyCode - Keys.F1 + 1] = false;
            switch (e.KeyCode)
            {
                case Keys.F1:
                    // 登録
                    Sub登録();
                    break;
                case Keys.F12:
                    // 終了
                    Close();
                    break;
            }
        }

        // 画面の内容を定義に戻し、ファイルに書く
        private void Sub登録()
        {
            XmlData _with1 = hXml画面定義;
            _with1.Xml名称 = txtName.Text;
            _with1.Xml種別 = txtSyubetu_Nm.Text;
            _with1.Xml1LineFlag = ChkSyobetu.Checked ? 1 : 0;
            _with1.Xml2LineFlag = ChkHeder.Checked ? 1 : 0;
            // Only items already present in the file are updated. A screen row with no entry in
            // Xml項目 is never added.
            for (int i = 0; i < _with1.Xml項目.Length; i++)
            {
                string strNo = Strings.Format(_with1.Xml項目[i].intNo, "00");
                if (Controls["TxtC" + strNo] is Control txt)
                    _with1.Xml項目[i].intColam = (int)Conversion.Val(txt.Text);
                if (Controls[FncChkM_Name(strNo)] is CheckBox chkM)
                    _with1.Xml項目[i].intZero = chkM.Checked ? 1 : 0;
                if (Controls["ChkT" + strNo] is CheckBox chkT)
                    _with1.Xml項目[i].intFlag = chkT.Checked ? 1 : 0;
            }
            // Append is false, so the whole file is replaced in Shift_JIS.
            using (StreamWriter sw = new StreamWriter(Application.StartupPath + mstr画面定義_File, false, Shift_JIS))
            {
                serializer.Serialize(sw, _with1);
            }
        }
    }
}
