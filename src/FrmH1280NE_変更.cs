/*
 * Sets up the form: the constructor hooks its show, load and key handlers, prepares a Shift_JIS
 * encoding, an XmlData serializer and a screen-definition XML path, then builds the controls;
 * Dispose frees the components container before base cleanup.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace H1280NE
{
    public partial class FrmH1280NE_変更 : System.Windows.Forms.Form
    {

        public FrmH1280NE_変更()
        {
            Shown += new System.EventHandler(FrmH1280NE_変更_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(FrmH1280NE_変更_KeyDown);
            Load += new System.EventHandler(FrmH1280NE_変更_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(FrmH1280NE_変更_KeyUp);
            hXml画面定義 = default(XmlData);
            mstr画面定義_File = @"\INI\H1280NE_商品CSV取込.xml";
            Shift_JIS = Encoding.GetEncoding("Shift_JIS");
            serializer = new XmlSerializer(typeof(XmlData));
            // Holds 25 flags, indices 0 to 24, all starting false.
            Fkey = new bool[25];
            InitializeComponent();
        }

        // フォームは、コンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Sits in finally so the base form is still disposed if freeing the components
                // throws.
                base.Dispose(disposing);
            }
        }
    }
}
