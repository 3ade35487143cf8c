/*
 * Handles the form's close-time teardown and moves product records between CSV files and the
 * shared gudtSYOHN array in ModH1280NE_Main. On import, FncCSV検索処理 has gobjCommDB pick a file, and
 * FncCSV_File_Check validates it and stores its name and data-row count in globals. FncCSV読込処理
 * then sizes gudtSYOHN from that count and hands each data line to FncCSV_Data_処理, which validates
 * every mapped field and flags duplicates and lookup failures on the record. Export walks
 * gudtSYOHN and writes only the flagged records through gobjCommDB. Progress and messages go to
 * the CntFP panel.
 */
using System;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GrapeCity.ActiveReports;
using System.Text;
using System.IO;

using NnsTextBox.NnsSPTextBox;

namespace H1280NE
{
    public partial class mFrmH1280NE
    {

        #region メソッド・イベント

        /// <summary>
        /// Copies the operator, level and last CSV folders into gobjCommDB's settings object, runs
        /// psb共通終了, closes the connection, then clears the globals. The copies and the Close call
        /// must come before gobjCommDB is set to null, because after that none of them can be
        /// reached.
        /// </summary>
        private void mFrmH1280NE_FormClosed(object sender, FormClosedEventArgs e)
        {

            // 担当者コード保存
            ModH1280NE_Main.gobjCommDB.Xml初期設定.Xml担当者 = Strings.Format(ModH1280NE_Main.glngIni担当者, "00000");
            ModH1280NE_Main.gobjCommDB.Xml初期設定.Xml担当Level = Strings.Format(ModH1280NE_Main.gintIni担当Level, "0");
            ModH1280NE_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATHLast = ModH1280NE_Main.gstrIniCSV_WRITE_PATHLast;
            ModH1280NE_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_PATHLast = ModH1280NE_Main.gstrIniCSV_READ_PATHLast;
            // 共通グローバルクラス 終了処理
            ModH1280NE_Main.gobjCommDB.psb共通終了();

            // The connection is closed only when mblnDBOpen says it was opened, so a form that
            // never connected skips the call.
            if (mblnDBOpen)
            {
                ModH1280NE_Main.gobjCommDB.mcnnMate.Close();
            }

            // 企画グローバルクラス 消去
            ModH1280NE_Main.gobjCommDB = null;
            // Every shared lookup object and the store-selection form are released so none of them
            // outlives the form.
            ModH1280NE_Main.gobjTenpo = null;
            ModH1280NE_Main.gobjBumon = null;
            ModH1280NE_Main.gobjTanto = null;
            ModH1280NE_Main.gobjSiire = null;
            ModH1280NE_Main.gobjSystm = null;
            ModH1280NE_Main.gobjMaker = null;
            ModH1280NE_Main.gobjClass = null;
            ModH1280NE_Main.gobjHinban = null;
            ModH1280NE_Main.gobjSname = null;
            ModH1280NE_Main.gobjSyohn = null;
            ModH1280NE_Main.gobjTaxMF = null;
            ModH1280NE_Main.gobjSyohn_H = null;
            ModH1280NE_Main.gobjPassWord = null;
            ModH1280NE_Main.gobjJan = null;
            ModH1280NE_Main.gFrm店舗選択 = null;
        }

        #endregion

        private void lblTenpoNM_Click(object sender, EventArgs e)
        {

        }

        #region "ＣＳＶ書出処理"

        private void subＣＳＶ書出処理()
        {

            int intRtn;

            // When FncGET_MSG finds message 26, its text goes to the panel; when it does not,
            // cntsubFP_Disp shows whatever mcntFPstrMsg already held. The same pattern repeats for
            // every panel message below.
            if (ModH1280NE_Main.gobjCommDB.FncGET_MSG(26, 26))
                CntFP.mcntFPstrMsg = ModH1280NE_Main.gobjCommDB.mstrMsg_1;
            CntFP.cntsubFP_Disp(ModH1280NE_Main.cnst_FP.mcnt処理中);
            ModH1280NE_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(Strings.Replace(ModH1280NE_Main.gHeaderTitle, "　", "", 1, -1, Constants.vbBinaryCompare), " ", "", 1, -1, Constants.vbBinaryCompare) + "ＣＳＶ書出し";
            // A gintIniCSV_WRITE_Last of 1 reopens the folder last written to; any other value
            // offers the configured default folder.
            if (ModH1280NE_Main.gintIniCSV_WRITE_Last == 1)
            {
                ModH1280NE_Main.gobjCommDB.mstrCSV_Write_Path = ModH1280NE_Main.gstrIniCSV_WRITE_PATHLast;
            }
            else
            {
                ModH1280NE_Main.gobjCommDB.mstrCSV_Write_Path = ModH1280NE_Main.gstrIniCSV_WRITE_PATH;
            }

            ModH1280NE_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(Strings.Replace(ModH1280NE_Main.gHeaderTitle, "　", "", 1, -1, Constants.vbBinaryCompare), " ", "", 1, -1, Constants.vbBinaryCompare) + "_" + ModH1280NE_Main.gstrPGMID + ".csv";
            ModH1280NE_Main.gobjCommDB.mstrCSV_Write_Filter = "CSVファイル(*.csv)|*.CSV";
            ModH1280NE_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".CSV";
            ModH1280NE_Main.gobjCommDB.pfcCSV_Write_Main();
            // mintCSV_Write_Status is read after pfcCSV_Write_Main returns. A value of 0 lets
            // writing proceed, 1 and 2 show messages 21 and 23, and any other value shows message
            // 20.
            intRtn = ModH1280NE_Main.gobjCommDB.mintCSV_Write_Status;


            if (intRtn == 0)
            {
                // The header must be written before the items, and a failure in either stops here.
                // The write routines have already shown message 20 in a box, so no panel message
                // is added.
                if (fncCSV_Write_Head() == true)
                {
                    if (fncCSV_Write_Item() == true)
                    {
                        if (ModH1280NE_Main.gobjCommDB.FncGET_MSG(27, 27))
                            CntFP.mcntFPstrMsg = ModH1280NE_Main.gobjCommDB.mstrMsg_1;
                        CntFP.cntsubFP_Disp(ModH1280NE_Main.cnst_FP.mcnt処理中);
                        // The folder is remembered only after a complete export, and FormClosed
                        // later copies it into the settings.
                        ModH1280NE_Main.gstrIniCSV_WRITE_PATHLast = ModH1280NE_Main.gobjCommDB.mstrCSV_Write_Path;
                    }
                }
            }
            else if (intRtn == 1)
            {
                if (ModH1280NE_Main.gobjCommDB.FncGET_MSG(21, 21))
                    CntFP.mcntFPstrMsg = ModH1280NE_Main.gobjCommDB.mstrMsg_1;
                CntFP.cntsubFP_Disp(ModH1280NE_Main.cnst_FP.mcnt処理中);
            }
            else if (intRtn == 2)
            {
                if (ModH1280NE_Main.gobjCommDB.FncGET_MSG(23, 23))
                    CntFP.mcntFPstrMsg = ModH1280NE_Main.gobjCommDB.mstrMsg_1;
                CntFP.cntsubFP_Disp(ModH1280NE_Main.cnst_FP.mcnt処理中);
            }
            else
            {
                if (ModH1280NE_Main.gobjCommDB.FncGET_MSG(20, 20))
                    CntFP.mcntFPstrMsg = ModH1280NE_Main.gobjCommDB.mstrMsg_1;
                CntFP.cntsubFP_Disp(ModH1280NE_Main.cnst_FP.mcnt処理中);
            }

        }

        // CSV書き込み ヘッダーの書出し
        private bool fncCSV_Write_Head()
        {

            bool fncCSV_Write_Head = false;
            string mstrCSV_Data = "";
            // ファイル名
            mstrCSV_Data = Strings.Replace(Strings.Replace(ModH1280NE_Main.gHeaderTitle, "　", "", 1, -1, Constants.vbBinaryCompare), " ", "", 1, -1, Constants.vbBinaryCompare) + "(" + ModH1280NE_Main.gstrPGMID + ")" + "\r\n";
            // The first line holds the cleaned title followed by gstrPGMID in parentheses. Only
            // this first write passes false as the second argument; every later line passes true.
            if (ModH1280NE_Main.gobjCommDB.pfcCSV_Write_Item(ModH1280NE_Main.gstrPGMID, false, mstrCSV_Data))
            {

                // The head counts as written only when the column-title line also writes.
                if (fncCSV_Write_Title())
                {
                    fncCSV_Write_Head = true;
                }
                else
                {
                    fncCSV_Write_Head = false;
                }

            }
            else
            {

                if (ModH1280NE_Main.gobjCommDB.FncGET_MSG(20, 20))
                    Interaction.MsgBox(ModH1280NE_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                fncCSV_Write_Head = false;
            }

            return fncCSV_Write_Head;

        }

        // カラムタイトルの書き込み C直し 
        private bool fncCSV_Write_Title()
        {

            bool fncCSV_Write_Title = false;
            string[] mudt帳票ヘッダー項目1 = new string[8];
            for (int i = 1, loopTo = mudt帳票ヘッダー項目1.Length - 1; i <= loopTo; i++)
            {
                ModH1280NE_Main.帳票ヘッダー項目 _with1 = ModH1280NE_Main.gudt帳票ヘッダー項目Data[1];
                switch (i)
                {
                    case 1:
                        {
                            mudt帳票ヘッダー項目1[i] = _with1.mstrHeaderNm1;
                            break;
                        }

                    case 2:
                        {
                            mudt帳票ヘッダー項目1[i] = _with1.mstrHeaderNm2;
                            break;
                        }

                    case 3:
                        {
                            mudt帳票ヘッダー項目1[i] = _with1.mstrHeaderNm3;
                            break;
                        }

                    case 4:
                        {
                            mudt帳票ヘッダー項目1[i] = _with1.mstrHeaderNm4;
                            break;
                        }

                    case 5:
                        {
                            mudt帳票ヘッダー項目1[i] = _with1.mstrHeaderNm5;
                            break;
                        }

                    case 6:
                        {
                            mudt帳票ヘッダー項目1[i] = _with1.mstrHeaderNm6;
                            break;
                        }

                    case 7:
                        {
                            mudt帳票ヘッダー項目1[i] = _with1.mstrHeaderNm7;
                            break;
                        }
                }
            }

            string mstrCSV_Data = "";
            // Column titles come from entry 0 of gudt帳票ヘッダー項目Data. Titles 2 and 3 are added only
            // when item definitions 2 and 8 are enabled. fncCSV_Write_Item uses the same flags for
            // the store and department fields, so each optional title appears exactly when its
            // data field does.
            ModH1280NE_Main.帳票ヘッダー項目 _with2 = ModH1280NE_Main.gudt帳票ヘッダー項目Data[0];
            mstrCSV_Data = mstrCSV_Data + _with2.mstrHeaderNm1 + ",";
            if (ModH1280NE_Main.gudt項目Data[2].intFlag == 1)
                mstrCSV_Data = mstrCSV_Data + _with2.mstrHeaderNm2 + ",";
            if (ModH1280NE_Main.gudt項目Data[8].intFlag == 1)
                mstrCSV_Data = mstrCSV_Data + _with2.mstrHeaderNm3 + ",";
            mstrCSV_Data = mstrCSV_Data + _with2.mstrHeaderNm4 + ",";
            mstrCSV_Data = mstrCSV_Data + _with2.mstrHeaderNm5 + ",,";
            mstrCSV_Data = mstrCSV_Data + _with2.mstrHeaderNm6 + ",";

            // On a failed write, message 20 is shown in a box and false goes back through
            // fncCSV_Write_Head, which stops the export.
            if (ModH1280NE_Main.gobjCommDB.pfcCSV_Write_Item(ModH1280NE_Main.gstrPGMID, true, mstrCSV_Data))
            {
                fncCSV_Write_Title = true;
            }
            else
            {
                if (ModH1280NE_Main.gobjCommDB.FncGET_MSG(20, 20))
                    Interaction.MsgBox(ModH1280NE_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                fncCSV_Write_Title = false;
            }
            return fncCSV_Write_Title;

        }

        // CSV書き込み　項目ごとの書き込み
        private bool fncCSV_Write_Item()
        {
            string mstrCSV_Data;
            bool blnRtn;
            int intRtn;

            intRtn = 1;
            blnRtn = true;

            // The bar's maximum is the record count. Slot 0 of gudtSYOHN is unused, so a 4-element
            // array holds 3 records.
            CntFP.mcntFPintPbar[(int)ModH1280NE_Main.cntFPbar.mcntFPintMax] = ModH1280NE_Main.gudtSYOHN.Length - 1; // Integer型
            CntFP.mcntFPintPbar[(int)ModH1280NE_Main.cntFPbar.mcntFPintNow] = 0;
            CntFP.cntsubFP_Disp(ModH1280NE_Main.cnst_FP.mcntpプログレスバー使用あり);
            // The index starts at 1 to match the 1-based slots filled by FncCSV読込処理.
            for (int i = 1, loopTo = ModH1280NE_Main.gudtSYOHN.Length - 1; i <= loopTo; i++)
            {
                // intRtn keeps one past the last index visited, so the bar can be set to the final
                // record after the loop. With no records the loop never runs and the bar ends at
                // 0.
                intRtn = i + 1;
                ModH1280NE_Main.Data[] _with3 = ModH1280NE_Main.gudtSYOHN;
                mstrCSV_Data = "";
                // Only records with a nonzero mintERR are written, so the file lists the rejected
                // rows. Each row starts with the record's slot number, which is its position among
                // the parsed data lines of the imported file. It continues with store, department,
                // code, name and error text, with the optional fields under the same flags as the
                // title line.
                if (_with3[i].mintERR != 0)
                {
                    mstrCSV_Data = mstrCSV_Data + Strings.Format(i, "#0") + ",";
                    if (ModH1280NE_Main.gudt項目Data[2].intFlag == 1)
                        mstrCSV_Data = mstrCSV_Data + Strings.Format(_with3[i].mintTENPO, "#0") + ",";
                    if (ModH1280NE_Main.gudt項目Data[8].intFlag == 1)
                        mstrCSV_Data = mstrCSV_Data + Strings.Format(_with3[i].mintBUMON, "#0") + ",";
                    mstrCSV_Data = mstrCSV_Data + Strings.Format(_with3[i].mlngCD, "#0") + ",";
                    mstrCSV_Data = mstrCSV_Data + _with3[i].mstrNM + ",";
                    mstrCSV_Data = mstrCSV_Data + _with3[i].mstrErr + ",";

                    // The first failed write returns false at once, skipping the remaining records
                    // and the final progress update.
                    if (FncCSV_Write(mstrCSV_Data) == false)
                    {
                        return false;
                    }

                    // The bar advances only on written rows, so it jumps over records that have no
                    // error.
                    CntFP.mcntFPintPbar[(int)ModH1280NE_Main.cntFPbar.mcntFPintNow] = i;
                    CntFP.cntsubFP_Disp(ModH1280NE_Main.cnst_FP.mcntpプログレスバー使用あり);
                }
            }

            CntFP.mcntFPintPbar[(int)ModH1280NE_Main.cntFPbar.mcntFPintNow] = intRtn - 1;
            CntFP.cntsubFP_Disp(ModH1280NE_Main.cnst_FP.mcntpプログレスバー使用あり);
            CntFP.Refresh();

            return blnRtn;
        }

        // CSV書き込み
        private bool FncCSV_Write(string strData)
        {
            bool fncCSV_Write = true;


            // Wraps one data-line write. On failure it shows message 20 in a box and returns
            // false; on success nothing is shown.
            if (ModH1280NE_Main.gobjCommDB.pfcCSV_Write_Item(ModH1280NE_Main.gstrPGMID, true, strData))
            {

            }
            else
            {
                if (ModH1280NE_Main.gobjCommDB.FncGET_MSG(20, 20))
                    Interaction.MsgBox(ModH1280NE_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                fncCSV_Write = false;
            }


            return fncCSV_Write;

        }
        #endregion

        #region "ＣＳＶ読込処理"

        // ＣＳＶ読込処理
        private bool FncCSV検索処理()
        {

            bool FncCSV検索処理 = true;
            // 商品情報連動になる。
            if (ModH1280NE_Main.gudt項目Data[3].intSyohnAuto == 1)
            {
                FncCSV検索処理 = FncCSV検索処理_Go();
            }
            else
            {
                if (ModH1280NE_Main.gudt項目Data[3].intColam > 0)
                {
                    if (FncCSV検索処理_Go() == false)
                    {
                        FncCSV検索処理 = false;
                    }
                }
                else
                {
                    Interaction.MsgBox("商品コードが設定できません。定義を確認してください。", MsgBoxStyle.OkOnly);
                    FncCSV検索処理 = false;
                }
            }
            return FncCSV検索処理;

        }

        private bool FncCSV検索処理_Go()
        {
            bool FncCSV検索処理_Go = true;

            clsCommDB.mclsCommDB _with4 = ModH1280NE_Main.gobjCommDB;
            _with4.mstrCSV_Read_Title = Strings.Replace(Strings.Replace(ModH1280NE_Main.gHeaderTitle, "　", "", 1, -1, Constants.vbBinaryCompare), " ", "", 1, -1, Constants.vbBinaryCompare) + "ＣＳＶ書出し";
            // A gintIniCSV_READ_Last of 1 starts the dialog in the folder last read from;
            // otherwise it starts in the configured read folder.
            if (ModH1280NE_Main.gintIniCSV_READ_Last == 1)
            {
                _with4.mstrCSV_Read_Path = ModH1280NE_Main.gstrIniCSV_READ_PATHLast;
            }
            else
            {
                _with4.mstrCSV_Read_Path = ModH1280NE_Main.gstrIniCSV_READ_PATH;
            }

            _with4.mstrCSV_Read_File_Name = "*.CSV";
            _with4.mstrCSV_Read_Name = "*.CSV";
            // With gintSYS_TYPE 1, the dialog proposes a fixed file name instead of the *.CSV
            // pattern.
            if (_with4.gintSYS_TYPE == 1)
                _with4.mstrCSV_Read_Name = "商品CSV取込_H1280NE.csv";

            _with4.mstrCSV_Read_Title = Strings.Replace(Strings.Replace(ModH1280NE_Main.gHeaderTitle, "　", "", 1, -1, Constants.vbBinaryCompare), " ", "", 1, -1, Constants.vbBinaryCompare) + "_" + ModH1280NE_Main.gstrPGMID + ".csv";
            _with4.pfcCSV_READ_Main();

            // After pfcCSV_READ_Main, status 0 passes mstrCSV_Read_File_Name to FncCSV_File_Check,
            // 1 and 2 show messages 21 and 22, and 3 is a cancel. A status outside 0 to 3 leaves
            // the result true without a file check.
            switch (_with4.mintCSV_Read_Status)
            {
                case 0:
                    {
                        FncCSV検索処理_Go = FncCSV_File_Check(_with4.mstrCSV_Read_File_Name);
                        break;
                    }

                case 1:
                    {
                        if (ModH1280NE_Main.gobjCommDB.FncGET_MSG(21, 21))
                            CntFP.mcntFPstrMsg = ModH1280NE_Main.gobjCommDB.mstrMsg_1;
                        CntFP.cntsubFP_Disp(ModH1280NE_Main.cnst_FP.mcnt処理中);
                        FncCSV検索処理_Go = false;
                        break;
                    }

                case 2:
                    {
                        if (ModH1280NE_Main.gobjCommDB.FncGET_MSG(22, 22))
                            CntFP.mcntFPstrMsg = ModH1280NE_Main.gobjCommDB.mstrMsg_1;
                        CntFP.cntsubFP_Disp(ModH1280NE_Main.cnst_FP.mcnt処理中);
                        FncCSV検索処理_Go = false;
                        break;
                    }

                case 3:
                    {
                        // キャンセル
                        FncCSV検索処理_Go = false;
                        break;
                    }
            }

            return FncCSV検索処理_Go;

        }

        // CSV書き込み ファイルのチェック
        private bool FncCSV_File_Check(string strFile)
        {

            // Reads the whole file once to check its shape before any data is loaded. On success
            // it stores the file name in gstrCSV_File_Name and the number of data rows in
            // gintCSV_File_Co.
            bool FncCSV_File_Check = false;
            StreamReader cls = new StreamReader(strFile, System.Text.Encoding.Default);
            FncCSV_File_Check = true;
            int row = 0;

            // Peek returns -1 at the end of the stream, so an empty file leaves row at 0 and ends
            // in the no-data message.
            while ((cls.Peek() != -1))
            {
                row = row + 1;
                string line = cls.ReadLine();
                string[] stData = Strings.Split(line, ",");
                if (ModH1280NE_Main.gint1LineFlag > 0 & row == 1 & (Operators.CompareString(ModH1280NE_Main.gstr種別, "", false) != 0))
                {
                    if (Operators.CompareString(Strings.Trim(stData[0]), Strings.Trim(ModH1280NE_Main.gstr種別), false) != 0)
                    {
                        Interaction.MsgBox("ファイルの種別が違います。", MsgBoxStyle.OkOnly);
                        FncCSV_File_Check = false;
                        break;
                    }
                }
                if (row == 1)
                {
                    if (ModH1280NE_Main.gint1LineFlag == 0 & ModH1280NE_Main.gint2LineFlag == 0)
                    {
                        if (stData.Length < ModH1280NE_Main.gintMax_colam)
                        {
                            // The scan stops at the first short line, reporting its physical line
                            // number and the number of fields it actually split into.
                            Interaction.MsgBox("ファイルフォーマットエラーがありました" + "\r\n\r\n" + "行番号 : " + Strings.Format(row, "#0") + "\r\n" + "カラムが : " + Strings.Format(stData.Length, "#0") + " カラムしかありません。", MsgBoxStyle.OkOnly);
                            FncCSV_File_Check = false;
                            break;
                        }
                    }
                }
                if (row == 2)
                {
                    if (ModH1280NE_Main.gint1LineFlag == 0 | ModH1280NE_Main.gint2LineFlag == 0)
                    {
                        if (stData.Length < ModH1280NE_Main.gintMax_colam)
                        {
                            Interaction.MsgBox("ファイルフォーマットエラーがありました" + "\r\n\r\n" + "行番号 : " + Strings.Format(row, "#0") + "\r\n" + "カラムが : " + Strings.Format(stData.Length, "#0") + " カラムしかありません。", MsgBoxStyle.OkOnly);
                            FncCSV_File_Check = false;
                            break;
                        }
                    }
                }
                if (row > 2)
                {
                    if (stData.Length < ModH1280NE_Main.gintMax_colam)
                    {
                        Interaction.MsgBox("ファイルフォーマットエラーがありました" + "\r\n\r\n" + "行番号 : " + Strings.Format(row, "#0") + "\r\n" + "カラムが : " + Strings.Format(stData.Length, "#0") + " カラムしかありません。", MsgBoxStyle.OkOnly);
                        FncCSV_File_Check = false;
                        break;
                    }
                }
            }
            cls.Close();

            // row now counts every physical line, and one is subtracted for each set flag to leave
            // the data lines. For example, 10 lines with both flags set give 8, while a file
            // holding only its two leading lines gives 0 and is refused.
            if (FncCSV_File_Check)
            {
                ModH1280NE_Main.gstrCSV_File_Name = strFile;
                if (ModH1280NE_Main.gint1LineFlag > 0)
                {
                    row -= 1;
                }
                if (ModH1280NE_Main.gint2LineFlag > 0)
                {
                    row -= 1;
                }
                if (row < 1)
                {
                    Interaction.MsgBox("有効なデーターがありません。", MsgBoxStyle.OkOnly);
                    FncCSV_File_Check = false;
                }
                else
                {
                    // FncCSV読込処理 sizes gudtSYOHN from this count, so the count must stay in step
                    // with the lines that method actually parses.
                    ModH1280NE_Main.gintCSV_File_Co = row;
                }
            }
            return FncCSV_File_Check;

        }

        // CSV読込 データーの読込
        private bool FncCSV読込処理(string strFile)
        {

            // Loads every data line of a file already passed by FncCSV_File_Check into slots 1 to
            // gintCSV_File_Co of a freshly allocated gudtSYOHN. The OK and NG counters are reset
            // first.
            bool FncCSV読込処理 = true;
            StreamReader cls = new StreamReader(strFile, System.Text.Encoding.Default);
            try
            {
                // gblnNewOnly is set only when chkNEW is checked and chkUPDATE is not; any other
                // combination leaves it false.
                ModH1280NE_Main.gblnNewOnly = false;


                if (chkNEW.Checked & (chkUPDATE.Checked == false))
                {
                    ModH1280NE_Main.gblnNewOnly = true;
                }

                ModH1280NE_Main.gintOK_Co = 0;
                ModH1280NE_Main.gintNG_Co = 0;
                int row = 0;
                int intLine = 0;
                ModH1280NE_Main.gudtSYOHN = new ModH1280NE_Main.Data[1];
                // One extra slot is allocated so records can use 1-based indexes that match
                // intLine; slot 0 stays empty.
                ModH1280NE_Main.gudtSYOHN = new ModH1280NE_Main.Data[ModH1280NE_Main.gintCSV_File_Co + 1];
                // The bar maximum is parsed from the text of lblRead_Co, and Conversions.ToInteger
                // throws if that label does not hold a number.
                CntFP.mcntFPintPbar[(int)ModH1280NE_Main.cntFPbar.mcntFPintMax] = Conversions.ToInteger(Strings.Trim(lblRead_Co.Text));
                CntFP.mcntFPintPbar[(int)ModH1280NE_Main.cntFPbar.mcntFPintNow] = 0;
                CntFP.cntsubFP_Disp(ModH1280NE_Main.cnst_FP.mcntpプログレスバー使用あり);


                // 一括登録処理
                while ((cls.Peek() != -1))
                {
                    string line = cls.ReadLine();
                    row = row + 1;
                    // These skip rules must match FncCSV_File_Check exactly. Otherwise intLine would
                    // run past the array sized from its count.
                    if (row == 1)
                    {
                        if (ModH1280NE_Main.gint1LineFlag == 0 & ModH1280NE_Main.gint2LineFlag == 0)
                        {
                            intLine += 1;
                            if (!FncCSV_Data_処理(line, intLine))
                            {
                                FncCSV読込処理 = false;
                                break;
                            }
                        }
                    }
                    if (row == 2)
                    {
                        if (ModH1280NE_Main.gint1LineFlag == 0 | ModH1280NE_Main.gint2LineFlag == 0)
                        {
                            intLine += 1;
                            if (!FncCSV_Data_処理(line, intLine))
                            {
                                FncCSV読込処理 = false;
                                break;
                            }

                        }
                    }
                    if (row > 2)
                    {
                        intLine += 1;
                        if (!FncCSV_Data_処理(line, intLine))
                        {
                            FncCSV読込処理 = false;
                            break;
                        }
                    }
                    // The OK and NG labels are redrawn only on every hundredth physical line,
                    // header lines included.
                    if (row % 100 == 0)
                    {
                        lblOK_Co.Text = Strings.Format(ModH1280NE_Main.gintOK_Co, "#,##0");
                        lblNG_Co.Text = Strings.Format(ModH1280NE_Main.gintNG_Co, "#,##0");
                        lblOK_Co.Refresh();
                        lblNG_Co.Refresh();
                    }
                    CntFP.mcntFPintPbar[(int)ModH1280NE_Main.cntFPbar.mcntFPintNow] = intLine;
                    CntFP.cntsubFP_Disp(ModH1280NE_Main.cnst_FP.mcntpプログレスバー使用あり);
                }
            }
            finally
            {
                // The reader is closed in finally, so an exception during parsing still releases
                // the file.
                cls.Close();
            }

            return FncCSV読込処理;

        }


        // CSV読込 データーの編集
        private bool FncCSV_Data_処理(string strData, int intLine)
        {
            // Builds record intLine from one CSV line, applies cross-record and lookup checks, and
            // adds it to the OK or NG count. Field problems go to FncCSV_Data_Set instead of being
            // returned. Because FncCSV_Data_Check_Main always returns true, this method's result
            // stays true and the read loop never stops on bad data.
            bool FncCSV_Data_処理 = true;
            SubGobjSyohn_New(intLine);

            int intLoopCo;
            string[] stData;

            stData = Strings.Split(strData, ",");
            // 2013/11/29 新消費税計算のため追加
            ModH1280NE_Main.gintURITAX = 99;
            ModH1280NE_Main.gintSIRTAX = 99;
            ModH1280NE_Main.gintPBAISU = 99;
            intLoopCo = ModH1280NE_Main.gintMax_colam - 1;
            // Columns are visited left to right. For each column, every enabled definition from 2
            // to gintSyohn_Max whose intColam equals the 1-based column number takes that field;
            // for example, intColam 4 reads stData[3]. Double quotes are stripped and the value
            // trimmed before checking. A column with no definition is ignored, and two definitions
            // naming one column both receive it.
            for (var c = 0; c <= intLoopCo; c++)
            {
                for (int d = 2, loopTo = ModH1280NE_Main.gintSyohn_Max; d <= loopTo; d++)
                {
                    if (ModH1280NE_Main.gudt項目Data[d].intFlag == 1 && ModH1280NE_Main.gudt項目Data[d].intColam == c + 1)
                    {
                        if (!FncCSV_Data_Check_Main(intLine, d, stData[c].Replace("\"", "").Trim()))
                        {
                            FncCSV_Data_処理 = false;
                            break;
                        }
                    }
                }
                if (!FncCSV_Data_処理)
                {
                    break;
                }
            }

            SubSYOHN_TAXPBAISU_Set(intLine);

            // 同一次データーが存在する場合の処理
            if (ModH1280NE_Main.gudtSYOHN[intLine].mintERR == 0)
            {
                for (int cnt = 1, loopTo = intLine - 1; cnt <= loopTo; cnt++)
                {
                    if (ModH1280NE_Main.gudtSYOHN[cnt].mintERR != 1)
                    {
                        int intTENPO = ModH1280NE_Main.gudtSYOHN[cnt].mintTENPO;
                        long lngCD = ModH1280NE_Main.gudtSYOHN[cnt].mlngCD;
                        if (intTENPO == ModH1280NE_Main.gudtSYOHN[intLine].mintTENPO & lngCD == ModH1280NE_Main.gudtSYOHN[intLine].mlngCD)
                        {
                            ModH1280NE_Main.gudtSYOHN[cnt].mintERR = 1;
                            ModH1280NE_Main.gudtSYOHN[cnt].mstrErr = ModH1280NE_Main.gudtSYOHN[cnt].mstrErr + ",(重複:" + Strings.Format(intLine, "0") + ")";
                            ModH1280NE_Main.gintOK_Co -= 1;
                            ModH1280NE_Main.gintNG_Co += 1;
                            break;
                        }
                    }
                }
            }

            // For rows that are not auto-numbered, and only when chkUPDATE is checked,
            // FncSyohn_Bumon_Check gets the store, code and department. A false result marks the
            // row and appends "部門相違" with the code.
            if (ModH1280NE_Main.gudtSYOHN[intLine].mintERR == 0 && !ModH1280NE_Main.gudtSYOHN[intLine].mblnAuto && chkUPDATE.Checked)
            {
                {
                    int intTENPO = ModH1280NE_Main.gudtSYOHN[intLine].mintTENPO;
                    long lngCD = ModH1280NE_Main.gudtSYOHN[intLine].mlngCD;
                    int intBUMON = ModH1280NE_Main.gudtSYOHN[intLine].mintBUMON;
                    // 商品情報の取得

                    if (!FncSyohn_Bumon_Check(intTENPO, lngCD, intBUMON))
                    {
                        ModH1280NE_Main.gudtSYOHN[intLine].mintERR = 1;
                        ModH1280NE_Main.gudtSYOHN[intLine].mstrErr = ModH1280NE_Main.gudtSYOHN[intLine].mstrErr + ",部門相違(" + Conversions.ToString(ModH1280NE_Main.gudtSYOHN[intLine].mlngCD) + ")";
                    }
                }
            }

            // Auto-numbered rows are checked with FncSyohn_AutoBan_Check on store, mintSIIRE and
            // the trimmed mstrKIKAKU. A false result appends "自動発番重複" with the code. Both lookups
            // run after the duplicate scan, so a row rejected here may already have marked an
            // earlier row.
            if (ModH1280NE_Main.gudtSYOHN[intLine].mintERR == 0 && ModH1280NE_Main.gudtSYOHN[intLine].mblnAuto)
            {
                {
                    int intTENPO = ModH1280NE_Main.gudtSYOHN[intLine].mintTENPO;
                    int intSiire = ModH1280NE_Main.gudtSYOHN[intLine].mintSIIRE;
                    string strKikaku = Strings.Trim(ModH1280NE_Main.gudtSYOHN[intLine].mstrKIKAKU);
                    // 商品情報の取得

                    if (!FncSyohn_AutoBan_Check(intTENPO, intSiire, strKikaku))
                    {
                        ModH1280NE_Main.gudtSYOHN[intLine].mintERR = 1;
                        ModH1280NE_Main.gudtSYOHN[intLine].mstrErr = ModH1280NE_Main.gudtSYOHN[intLine].mstrErr + ",自動発番重複(" + Conversions.ToString(ModH1280NE_Main.gudtSYOHN[intLine].mlngCD) + ")";
                    }
                }
            }

            // Each call adds exactly one to either gintOK_Co or gintNG_Co; the duplicate scan may
            // also have moved one earlier record from OK to NG.
            if (ModH1280NE_Main.gudtSYOHN[intLine].mintERR == 0)
            {
                ModH1280NE_Main.gintOK_Co += 1;
            }
            else
            {
                ModH1280NE_Main.gintNG_Co += 1;
            }
            return FncCSV_Data_処理;

        }

        // CSV　項目ことの個々のチェクメイン
        private bool FncCSV_Data_Check_Main(int intLine, int intXml, string strData)
        {
            // Validates one field against definition intXml and stores it with FncCSV_Data_Set
            // under intXml when it passes. On a failure it instead passes 190 the value "1" and
            // 191 the definition's name tagged (N) for the numeric check, (Z) for the zero check
            // or (B) for the length check. The checks run in that order and stop at the first
            // failure, and the method always returns true.
            bool FncCSV_Data_Check_Main = true;

            string strName;
            int intNumeric;
            int intZero;
            int intByte;

            strName = Strings.Trim(ModH1280NE_Main.gudt項目Data[intXml].strName);
            intNumeric = ModH1280NE_Main.gudt項目Data[intXml].intNumeric;
            intZero = ModH1280NE_Main.gudt項目Data[intXml].intZero;
            intByte = ModH1280NE_Main.gudt項目Data[intXml].intByte;
            switch (intXml)
            {
                case 3:
                    {
                        // For definition 3 with automatic numbering, the zero rule is turned off,
                        // so an empty or zero code passes that check.
                        if (ModH1280NE_Main.gudt項目Data[intXml].intSyohnAuto == 1)
                        {
                            intZero = 0;
                        }

                        break;
                    }
            }

            // 空白対応
            if (Operators.CompareString(strData, null, false) == 0)
            {
                if (intNumeric == 0)
                {
                    strData = " ";
                }
                else
                {
                    strData = "0";
                }
            }

            // 数値属性の処理
            if (FncNumeric_check(strData, intNumeric))
            {
                // ゼロ属性の処理
                if (FncZero_check(strData, intZero, intNumeric))
                {
                    // 桁数属性の処理
                    if (FncByte_check(ref strData, intByte, intNumeric))
                    {
                        FncCSV_Data_Set(intLine, intXml, strData);
                    }
                    else
                    {
                        FncCSV_Data_Set(intLine, 190, "1");
                        FncCSV_Data_Set(intLine, 191, strName + "(B)");
                    }
                }
                else
                {
                    FncCSV_Data_Set(intLine, 190, "1");
                    FncCSV_Data_Set(intLine, 191, strName + "(Z)");
                }
            }
            else
            {
                FncCSV_Data_Set(intLine, 190, "1");
                FncCSV_Data_Set(intLine, 191, strName + "(N)");
            }

            return FncCSV_Data_Check_Main;

        }

        // CSV数値属性の処理
        private bool FncNumeric_check(string strData, int intNumeric)
        {
            // Only numeric definitions (intNumeric 1) are tested, using Information.IsNumeric;
            // text definitions always pass.
            bool FncNumeric_check = true;

            if (intNumeric == 1)
            {
                if (Information.IsNumeric(strData))
                {
                }
                else
                {
                    FncNumeric_check = false;
                }
            }

            return FncNumeric_check;

        }

        private bool FncZero_check(string strData, int intZero, int intNumeric)
        {
            // Fails only for a numeric definition with the zero rule whose value rounds to 0.
            // Math.Round rounds halves to even, so "0.4" and "0.5" fail while "0.6" and "1.5"
            // pass.
            bool FncZero_check = true;

            if (intNumeric == 1 && intZero == 1 && Math.Round(Conversions.ToDouble(strData)) == 0)
            {
                FncZero_check = false;
                // 数値属性で、ゼロ属性ありのとき。

            }
            return FncZero_check;

        }

        private bool FncByte_check(ref string strData, int intByte, int intnumeric)
        {
            // For text, intByte is a byte limit measured in Shift_JIS, where full-width characters
            // take two bytes, so "ＡＢ" needs 4 and fails a limit of 3. For numbers, intByte is a
            // digit count checked against the rounded value.
            bool FncByte_check = true;


            // 数値属性
            if (intnumeric == 0)
            {
                if (Encoding.GetEncoding("Shift_JIS").GetByteCount(strData) > intByte)
                {
                    FncByte_check = false;
                }
                else
                {
                    // Within the limit, gintUpCommaSyori decides how an apostrophe is handled: 0
                    // rejects the value, 1 turns each apostrophe into a space through the ref
                    // parameter, and any other setting leaves the value as is.
                    switch (ModH1280NE_Main.gintUpCommaSyori)
                    {
                        case 0:
                            {
                                // データにカンマ存在チェック カンマ検出時 エラーにする
                                if (strData.Contains("'"))
                                {
                                    FncByte_check = false;
                                }

                                break;
                            }

                        case 1:
                            {
                                // データにカンマ存在チェック カンマ検出時 スペースにする
                                strData = Strings.Replace(strData, "'", " ", 1, -1, Constants.vbBinaryCompare);
                                break;
                            }
                    }
                }
            }
            // 数値項目の桁数
            else
            {
                long Max;
                // Max is 10^intByte − 1; for example, intByte 5 gives 99999, so 99999.4 passes and
                // 99999.6 fails. Only the upper bound is tested, so negative numbers pass. intByte
                // must stay at 18 or below, since from 19 the value exceeds Int64 and
                // Convert.ToInt64 throws OverflowException.
                Max = Convert.ToInt64(Math.Round(Math.Pow(10, intByte) - 1));

                if (Math.Round(Conversions.ToDouble(strData)) > Max)
                {
                    FncByte_check = false;
                }
            }

            return FncByte_check;
        }

        #endregion

    }
}
