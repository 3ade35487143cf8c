/*
 * Runs the main form. Load creates the common DB object, copies the settings into globals, opens
 * the connection if needed and loads the import definition. KeyDown handles F1 import, F6 error
 * CSV, F9 definition edit and F12 close. The helpers fill one row of gudtSYOHN from a field that
 * has already been checked, by item number, and query the SYOHN table for a department mismatch or
 * an auto-number clash.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Npgsql;

namespace H1280NE
{
    public partial class mFrmH1280NE
    {
        /// <summary>
        /// Set only when Load itself opened the connection.
        /// </summary>
        private bool mblnDBOpen;

        public mFrmH1280NE()
        {
            // The handlers are attached before InitializeComponent builds the controls.
            Load += new EventHandler(mFrmH1280NE_Load);
            KeyDown += new KeyEventHandler(mFrmH1280NE_KeyDown);
            FormClosed += new FormClosedEventHandler(mFrmH1280NE_FormClosed);
            InitializeComponent();
        }

        private void mFrmH1280NE_Load(object sender, EventArgs e)
        {
            // 共通グローバルクラス 生成・初期設定の取得
            ModH1280NE_Main.gobjCommDB = new clsCommDB.mclsCommDB();
            clsCommDB.Xml初期設定Data _with1 = ModH1280NE_Main.gobjCommDB.Xml初期設定;
            // Val turns blank or non-numeric text into 0.
            ModH1280NE_Main.glngIni担当者 = (long)Conversion.Val(_with1.Xml担当者);
            ModH1280NE_Main.gintIni担当Level = (int)Conversion.Val(_with1.Xml担当Level);
            ModH1280NE_Main.gstrIniCSV_READ_PATH = _with1.XmlCSV_READ_PATH;
            ModH1280NE_Main.gstrIniCSV_WRITE_PATH = _with1.XmlCSV_WRITE_PATH;
            ModH1280NE_Main.gstrIniCSV_READ_PATHLast = _with1.XmlCSV_READ_PATHLast;
            ModH1280NE_Main.gstrIniCSV_WRITE_PATHLast = _with1.XmlCSV_WRITE_PATHLast;
            ModH1280NE_Main.gintIniCSV_READ_Last = (int)Conversion.Val(_with1.XmlCSV_READ_Last);
            ModH1280NE_Main.gintIniCSV_WRITE_Last = (int)Conversion.Val(_with1.XmlCSV_WRITE_Last);

            // The connection is opened only when it is not already open, so Load never opens it
            // twice.
            if (ModH1280NE_Main.gobjCommDB.mcnnMate.State != ConnectionState.Open)
            {
                ModH1280NE_Main.gobjCommDB.mcnnMate.Open();
                mblnDBOpen = true;
            }

            // The window title comes from the definition's name, for example "商品ＣＳＶ取込".
            ModH1280NE_Main.Sub画面定義_Read();
            Text = ModH1280NE_Main.gHeaderTitle;
        }

        private void mFrmH1280NE_KeyDown(object sender, KeyEventArgs e)
        {
            // This form acts on KeyDown, unlike the definition screen, which waits for the
            // matching KeyUp.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    // 取込
                    if (FncCSV検索処理())
                    {
                        // The read count is painted before the import starts, so it is visible
                        // during the read. "#0" gives 1234 where "#,##0" gives 1,234.
                        lblRead_Co.Text = Strings.Format(ModH1280NE_Main.gintCSV_File_Co, "#0");
                        lblRead_Co.Refresh();
                        FncCSV読込処理(ModH1280NE_Main.gstrCSV_File_Name);
                        lblOK_Co.Text = Strings.Format(ModH1280NE_Main.gintOK_Co, "#,##0");
                        lblNG_Co.Text = Strings.Format(ModH1280NE_Main.gintNG_Co, "#,##0");
                        // Keeps the folder of the chosen file as the last read folder.
                        ModH1280NE_Main.gstrIniCSV_READ_PATHLast = ModH1280NE_Main.gobjCommDB.mstrCSV_Read_Path;
                    }
                    break;
                case Keys.F6:
                    // エラーＣＳＶ書出
                    subＣＳＶ書出処理();
                    break;
                case Keys.F9:
                    // 定義変更
                    using (FrmH1280NE_変更 frm = new FrmH1280NE_変更())
                    {
                        frm.ShowDialog(this);
                    }
                    // The definition is re-read after the dialog closes, so edits apply to the
                    // next F1 and the title follows the new name.
                    ModH1280NE_Main.Sub画面定義_Read();
                    Text = ModH1280NE_Main.gHeaderTitle;
                    break;
                case Keys.F12:
                    Close();
                    break;
            }
        }

        // 新しい行の初期化
        private void SubGobjSyohn_New(int intLine)
        {
            // Replacing the whole struct clears any old values in the row, including mstrErr and
            // mblnAuto.
            ModH1280NE_Main.gudtSYOHN[intLine] = new ModH1280NE_Main.Data();
        }

        // チェック済みの値を項目番号で行（税区分・ポイント倍数は共通変数）に入れる
        private bool FncCSV_Data_Set(int intLine, int intXml, string strData)
        {
            // The global array itself is held, so each indexed write changes the stored row in
            // place.
            ModH1280NE_Main.Data[] _with1 = ModH1280NE_Main.gudtSYOHN;
            switch (intXml)
            {
                case 2:
                    _with1[intLine].mintTENPO = Conversions.ToInteger(strData);
                    break;
                case 3:
                    _with1[intLine].mlngCD = Conversions.ToLong(strData);
                    // Auto numbering applies when definition item 3 has intSyohnAuto 1 and the
                    // code is 0. For example, "98,0,…" sets mblnAuto.
                    if (ModH1280NE_Main.gudt項目Data[3].intSyohnAuto == 1 && _with1[intLine].mlngCD == 0)
                        _with1[intLine].mblnAuto = true;
                    break;
                case 4:
                    _with1[intLine].mstrNM = strData;
                    break;
                case 5:
                    _with1[intLine].mstrKIKAKU = strData;
                    break;
                case 7:
                    _with1[intLine].mintSIIRE = Conversions.ToInteger(strData);
                    break;
                case 8:
                    _with1[intLine].mintBUMON = Conversions.ToInteger(strData);
                    break;
                case 9:
                    // Items 9 to 11 go into shared globals, not the row; SubSYOHN_TAXPBAISU_Set
                    // copies them in later.
                    ModH1280NE_Main.gintURITAX = Conversions.ToInteger(strData);
                    break;
                case 10:
                    ModH1280NE_Main.gintSIRTAX = Conversions.ToInteger(strData);
                    break;
                case 11:
                    ModH1280NE_Main.gintPBAISU = Conversions.ToInteger(strData);
                    break;
                case 190:
                    _with1[intLine].mintERR = Conversions.ToInteger(strData);
                    break;
                case 191:
                    // Each message is appended with a leading comma, so one error gives a value
                    // such as ",商品コード(N)".
                    _with1[intLine].mstrErr = _with1[intLine].mstrErr + "," + strData;
                    break;
            }
            return true;
        }

        // 売上税区分・仕入税区分・ポイント倍数を行に入れる（99:ファイルになし）
        private void SubSYOHN_TAXPBAISU_Set(int intLine)
        {
            // Call this only after the line's items 9 to 11 are set, or the row takes the previous
            // line's values.
            ModH1280NE_Main.gudtSYOHN[intLine].mintURITAX = ModH1280NE_Main.gintURITAX;
            ModH1280NE_Main.gudtSYOHN[intLine].mintSIRTAX = ModH1280NE_Main.gintSIRTAX;
            ModH1280NE_Main.gudtSYOHN[intLine].mintPBAISU = ModH1280NE_Main.gintPBAISU;
        }

        // 既存商品の部門チェック　同じ店舗・商品コードで部門が違えば False
        private bool FncSyohn_Bumon_Check(int intTENPO, long lngCD, int intBUMON)
        {
            // Counts rows with the same store and code but a different department, and returns
            // true when there are none, including when the code is new. If SYOHN holds store 98,
            // code 900, department 3, then importing department 4 gives false, and department 3 or
            // code 901 gives true.
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT COUNT(*) FROM SYOHN WHERE TENPO = @TENPO AND CD = @CD AND BUMON <> @BUMON", ModH1280NE_Main.gobjCommDB.mcnnMate))
            {
                cmd.Parameters.AddWithValue("TENPO", intTENPO);
                cmd.Parameters.AddWithValue("CD", lngCD);
                cmd.Parameters.AddWithValue("BUMON", intBUMON);
                return Convert.ToInt64(cmd.ExecuteScalar()) == 0;
            }
        }

        // 自動発番の重複チェック　同じ店舗・仕入先・規格の商品があれば False
        private bool FncSyohn_AutoBan_Check(int intTENPO, int intSiire, string strKikaku)
        {
            // Only the stored spec is trimmed, so a stored ' 500ml ' matches an incoming '500ml'.
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT COUNT(*) FROM SYOHN WHERE TENPO = @TENPO AND SIIRE = @SIIRE AND TRIM(KIKAKU) = @KIKAKU", ModH1280NE_Main.gobjCommDB.mcnnMate))
            {
                cmd.Parameters.AddWithValue("TENPO", intTENPO);
                cmd.Parameters.AddWithValue("SIIRE", intSiire);
                cmd.Parameters.AddWithValue("KIKAKU", strKikaku);
                return Convert.ToInt64(cmd.ExecuteScalar()) == 0;
            }
        }
    }
}
