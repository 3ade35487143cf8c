/*
 * Holds program-wide state in static fields: the common DB object, copies of the initial settings,
 * the import definition, the imported rows with their counts, and the error-list headings.
 * Sub画面定義_Read loads the definition XML into these fields. The main form calls it on Load and
 * again after the definition screen closes, so each import uses the latest saved definition.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace H1280NE
{
    // 共通モジュール（グローバル変数・構造体・定数）
    public static class ModH1280NE_Main
    {
        // 共通グローバルクラス・マスタクラス
        public static clsCommDB.mclsCommDB gobjCommDB;
        public static object gobjTenpo, gobjBumon, gobjTanto, gobjSiire, gobjSystm, gobjMaker, gobjClass;
        public static object gobjHinban, gobjSname, gobjSyohn, gobjTaxMF, gobjSyohn_H, gobjPassWord, gobjJan;
        public static Form gFrm店舗選択;

        // 初期設定の写し
        public static long glngIni担当者;
        public static int gintIni担当Level;
        public static string gstrIniCSV_READ_PATH, gstrIniCSV_WRITE_PATH, gstrIniCSV_READ_PATHLast, gstrIniCSV_WRITE_PATHLast;
        public static int gintIniCSV_READ_Last, gintIniCSV_WRITE_Last;

        public static string gstrPGMID = "H1280NE";
        public static string gHeaderTitle;

        // 取込定義
        public static 項目[] gudt項目Data;
        /// <summary>
        /// gintMax_colam is the largest column among items whose intFlag is 1. gudt項目Data is
        /// indexed by item number, not by file position.
        /// </summary>
        public static int gintSyohn_Max, gintMax_colam, gint1LineFlag, gint2LineFlag, gintUpCommaSyori;
        public static string gstr種別;

        // 読込データ
        public static Data[] gudtSYOHN = new Data[1];
        public static string gstrCSV_File_Name;
        public static int gintCSV_File_Co, gintOK_Co, gintNG_Co;
        public static bool gblnNewOnly;
        /// <summary>
        /// These hold the current line's sales tax, purchase tax and point multiple, as set by item
        /// numbers 9 to 11. SubSYOHN_TAXPBAISU_Set then copies them into the row.
        /// </summary>
        public static int gintURITAX, gintSIRTAX, gintPBAISU;

        // エラーリストの見出し
        public static 帳票ヘッダー項目[] gudt帳票ヘッダー項目Data = {
            new 帳票ヘッダー項目 { mstrHeaderNm1 = "行", mstrHeaderNm2 = "店舗", mstrHeaderNm3 = "部門", mstrHeaderNm4 = "商品コード", mstrHeaderNm5 = "商品名", mstrHeaderNm6 = "エラー内容" },
            new 帳票ヘッダー項目() };

        /// <summary>
        /// cnst_FP picks what CntFP repaints, and cntFPbar indexes CntFP's two-entry bar array.
        /// </summary>
        public enum cnst_FP { mcnt処理中 = 1, mcntpプログレスバー使用あり = 2 }
        public enum cntFPbar { mcntFPintMax = 0, mcntFPintNow = 1 }

        // 商品１行分
        public struct Data
        {
            public int mintTENPO, mintSIIRE, mintBUMON, mintURITAX, mintSIRTAX, mintPBAISU, mintERR;
            public long mlngCD;
            public string mstrNM, mstrKIKAKU, mstrErr;
            public bool mblnAuto;
        }

        // 取込定義の項目（番号・名称・カラム・ゼロ不可・取込対象・数値・桁数・自動発番）
        public struct 項目
        {
            public int intNo;
            public string strName;
            /// <summary>
            /// The flag fields hold 1 for on and anything else for off, matching the 0 and 1 that
            /// the definition screen saves.
            /// </summary>
            public int intColam, intZero, intFlag, intNumeric, intByte, intSyohnAuto;
        }

        public struct 帳票ヘッダー項目
        {
            public string mstrHeaderNm1, mstrHeaderNm2, mstrHeaderNm3, mstrHeaderNm4, mstrHeaderNm5, mstrHeaderNm6, mstrHeaderNm7;
        }

        // 取込定義ファイルの読込
        public static void Sub画面定義_Read()
        {
            XmlData udtXml;
            // The file path is fixed under StartupPath and read as Shift_JIS.
            using (StreamReader sr = new StreamReader(Application.StartupPath + @"\INI\H1280NE_商品CSV取込.xml", Encoding.GetEncoding("Shift_JIS")))
            {
                udtXml = (XmlData)new XmlSerializer(typeof(XmlData)).Deserialize(sr);
            }
            gHeaderTitle = udtXml.Xml名称;
            gstr種別 = udtXml.Xml種別;
            gint1LineFlag = udtXml.Xml1LineFlag;
            gint2LineFlag = udtXml.Xml2LineFlag;
            gintUpCommaSyori = udtXml.XmlUpCommaSyori;
            // The totals are reset because this method is called again after each definition edit.
            gintSyohn_Max = 0;
            gintMax_colam = 0;
            foreach (項目 udt in udtXml.Xml項目)
                gintSyohn_Max = Math.Max(gintSyohn_Max, udt.intNo);
            // Items numbered 2, 3 and 5 give an array of length 6. Slots 0, 1 and 4 stay all-zero
            // defaults, and a repeated number keeps the later item.
            gudt項目Data = new 項目[gintSyohn_Max + 1];
            foreach (項目 udt in udtXml.Xml項目)
            {
                gudt項目Data[udt.intNo] = udt;
                if (udt.intFlag == 1)
                    gintMax_colam = Math.Max(gintMax_colam, udt.intColam);
            }
        }
    }
}
