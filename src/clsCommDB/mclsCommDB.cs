/*
 * Xml初期設定Data mirrors the initial settings XML. mclsCommDB reads that XML in its constructor,
 * builds an unopened PostgreSQL connection from it, and psb共通終了 writes the object back. It also
 * fetches a message text by number, runs open and save dialogs, and writes CSV lines in Shift_JIS.
 * Callers set the title, path and name fields before a dialog, then read the status code and the
 * chosen file name afterwards.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Npgsql;

namespace clsCommDB
{
    // 初期設定ファイル（INI\初期設定.xml）の内容
    public class Xml初期設定Data
    {
        /// <summary>
        /// Every setting is stored as text. Numeric ones are turned into numbers with
        /// Conversion.Val, so a blank value becomes 0.
        /// </summary>
        public string Xml担当者;
        public string Xml担当Level;
        public string XmlCSV_READ_PATH;
        public string XmlCSV_WRITE_PATH;
        public string XmlCSV_READ_PATHLast;
        public string XmlCSV_WRITE_PATHLast;
        public string XmlCSV_READ_Last;
        public string XmlCSV_WRITE_Last;
        public string XmlSYS_TYPE;
        public string XmlConnection;
    }

    // 共通クラス（初期設定・データベース接続・メッセージ・ＣＳＶ入出力）
    public class mclsCommDB
    {
        public Xml初期設定Data Xml初期設定;
        public NpgsqlConnection mcnnMate;
        public int gintSYS_TYPE;
        public string mstrMsg_1;

        public string mstrCSV_Read_Title, mstrCSV_Read_Path, mstrCSV_Read_Name, mstrCSV_Read_File_Name;
        public int mintCSV_Read_Status;
        public string mstrCSV_Write_Title, mstrCSV_Write_Path, mstrCSV_Write_Name, mstrCSV_Write_Filter, mstrCSV_Write_Filter_Chk, mstrCSV_Write_File_Name;
        public int mintCSV_Write_Status;

        private readonly string mstr初期設定_File = Application.StartupPath + @"\INI\初期設定.xml";
        private readonly XmlSerializer serializer = new XmlSerializer(typeof(Xml初期設定Data));

        public mclsCommDB()
        {
            using (StreamReader sr = new StreamReader(mstr初期設定_File))
            {
                Xml初期設定 = (Xml初期設定Data)serializer.Deserialize(sr);
            }
            gintSYS_TYPE = (int)Conversion.Val(Xml初期設定.XmlSYS_TYPE);
            // The connection is only constructed here. The caller must open it before FncGET_MSG
            // or any other query.
            mcnnMate = new NpgsqlConnection(Xml初期設定.XmlConnection);
        }

        // 共通終了処理（初期設定の保存）
        public void psb共通終了()
        {
            // This overwrites the file with the current Xml初期設定. Values kept elsewhere must be
            // copied into this object before the call, or they are lost.
            using (StreamWriter sw = new StreamWriter(mstr初期設定_File))
            {
                serializer.Serialize(sw, Xml初期設定);
            }
        }

        // メッセージの取得
        public bool FncGET_MSG(int intMsgNo1, int intMsgNo2)
        {
            // The number is passed as a parameter. When no row matches, ExecuteScalar returns
            // null, so the method returns false and mstrMsg_1 keeps its old text.
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT MSG FROM MSG WHERE NO = @NO", mcnnMate))
            {
                cmd.Parameters.AddWithValue("NO", intMsgNo1);
                object objMsg = cmd.ExecuteScalar();
                if (objMsg == null)
                    return false;
                mstrMsg_1 = (string)objMsg;
                return true;
            }
        }

        // ＣＳＶ読込ファイルの選択　0:選択 1:ファイル名エラー 2:ファイルなし 3:キャンセル
        public void pfcCSV_READ_Main()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = mstrCSV_Read_Title;
                dlg.InitialDirectory = mstrCSV_Read_Path;
                dlg.FileName = mstrCSV_Read_Name;
                dlg.Filter = "CSVファイル(*.csv)|*.csv;*.CSV";
                // With existence checking off, the dialog accepts any typed name. A missing file
                // is reported below as status 2 instead of being refused by the dialog.
                dlg.CheckFileExists = false;
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    mintCSV_Read_Status = 3;
                    return;
                }
                mstrCSV_Read_File_Name = dlg.FileName;
                // The folder is remembered even when status ends up 1 or 2.
                mstrCSV_Read_Path = Path.GetDirectoryName(dlg.FileName);
                // Compares the last four characters in upper case. For example, "a.csv" and
                // "A.CSV" give 0 when the file exists, and "a.txt" gives 1.
                if (Strings.UCase(Strings.Right(dlg.FileName, 4)) != ".CSV")
                    mintCSV_Read_Status = 1;
                else if (!File.Exists(dlg.FileName))
                    mintCSV_Read_Status = 2;
                else
                    mintCSV_Read_Status = 0;
            }
        }

        // ＣＳＶ書出ファイルの選択　0:選択 1:ファイル名エラー 2:書込不可 3:キャンセル
        public void pfcCSV_Write_Main()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = mstrCSV_Write_Title;
                dlg.InitialDirectory = mstrCSV_Write_Path;
                dlg.FileName = mstrCSV_Write_Name;
                dlg.Filter = mstrCSV_Write_Filter;
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    mintCSV_Write_Status = 3;
                    return;
                }
                mstrCSV_Write_File_Name = dlg.FileName;
                mstrCSV_Write_Path = Path.GetDirectoryName(dlg.FileName);
                // mstrCSV_Write_Filter_Chk must be set before the call. With ".csv", the name
                // "err.CSV" passes and "err.txt" gives status 1.
                if (Strings.UCase(Strings.Right(dlg.FileName, mstrCSV_Write_Filter_Chk.Length)) != Strings.UCase(mstrCSV_Write_Filter_Chk))
                {
                    mintCSV_Write_Status = 1;
                    return;
                }
                try
                {
                    // Opening for write checks that the file is writable. OpenOrCreate creates an
                    // empty file if none exists but does not truncate an existing one, and any
                    // exception gives status 2.
                    using (new FileStream(dlg.FileName, FileMode.OpenOrCreate, FileAccess.Write)) { }
                    mintCSV_Write_Status = 0;
                }
                catch (Exception)
                {
                    mintCSV_Write_Status = 2;
                }
            }
        }

        // ＣＳＶ１行の書出し（Shift_JIS）　blnAppend が False のとき新しいファイルにする
        public bool pfcCSV_Write_Item(string strPGMID, bool blnAppend, string strData)
        {
            try
            {
                // Each call opens and closes the file. Writing a list therefore means one call
                // with blnAppend false to start the file, then calls with true for the following
                // lines.
                using (StreamWriter sw = new StreamWriter(mstrCSV_Write_File_Name, blnAppend, Encoding.GetEncoding("Shift_JIS")))
                {
                    sw.WriteLine(strData);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
