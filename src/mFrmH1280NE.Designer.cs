using System.Drawing;
using System.Windows.Forms;

namespace H1280NE
{
    public partial class mFrmH1280NE : Form
    {
        internal CheckBox chkNEW;
        internal CheckBox chkUPDATE;
        internal Label lblRead_Co;
        internal Label lblOK_Co;
        internal Label lblNG_Co;
        internal Label lblTenpoNM;
        internal Label lblFkey;
        internal CntFP CntFP;

        private void InitializeComponent()
        {
            chkNEW = new CheckBox { Name = "chkNEW", Text = "新規", Location = new Point(20, 20) };
            chkUPDATE = new CheckBox { Name = "chkUPDATE", Text = "更新", Location = new Point(140, 20) };
            lblTenpoNM = new Label { Name = "lblTenpoNM", Location = new Point(260, 20), AutoSize = true };
            lblRead_Co = new Label { Name = "lblRead_Co", Location = new Point(20, 60), Size = new Size(120, 22), BorderStyle = BorderStyle.Fixed3D, TextAlign = ContentAlignment.MiddleRight };
            lblOK_Co = new Label { Name = "lblOK_Co", Location = new Point(150, 60), Size = new Size(120, 22), BorderStyle = BorderStyle.Fixed3D, TextAlign = ContentAlignment.MiddleRight };
            lblNG_Co = new Label { Name = "lblNG_Co", Location = new Point(280, 60), Size = new Size(120, 22), BorderStyle = BorderStyle.Fixed3D, TextAlign = ContentAlignment.MiddleRight };
            lblFkey = new Label { Name = "lblFkey", Text = "F1:取込　F6:エラーＣＳＶ書出　F9:定義変更　F12:終了", Location = new Point(20, 100), AutoSize = true };
            CntFP = new CntFP { Name = "CntFP", Location = new Point(20, 130), Size = new Size(560, 44) };
            lblTenpoNM.Click += new System.EventHandler(lblTenpoNM_Click);
            Controls.AddRange(new Control[] { chkNEW, chkUPDATE, lblTenpoNM, lblRead_Co, lblOK_Co, lblNG_Co, lblFkey, CntFP });
            ClientSize = new Size(600, 190);
            KeyPreview = true;
            Name = "mFrmH1280NE";
        }
    }
}
