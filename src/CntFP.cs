/*
 * Shows a message line above a progress bar. Callers first set mcntFPstrMsg or mcntFPintPbar, then
 * call cntsubFP_Disp with the mode that says which of the two to repaint.
 */
using System.Windows.Forms;

namespace H1280NE
{
    // ファンクションパネル（メッセージ行とプログレスバー）
    public class CntFP : UserControl
    {
        public string mcntFPstrMsg = "";
        /// <summary>
        /// Two entries indexed by cntFPbar: index 0 is the bar's maximum and index 1 is its current
        /// value.
        /// </summary>
        public int[] mcntFPintPbar = new int[2];
        private readonly Label lblMsg = new Label { Dock = DockStyle.Top, Height = 22 };
        private readonly ProgressBar pbrFP = new ProgressBar { Dock = DockStyle.Bottom, Height = 18 };

        public CntFP()
        {
            Controls.Add(lblMsg);
            Controls.Add(pbrFP);
        }

        public void cntsubFP_Disp(ModH1280NE_Main.cnst_FP cnstMode)
        {
            switch (cnstMode)
            {
                case ModH1280NE_Main.cnst_FP.mcnt処理中:
                    lblMsg.Text = mcntFPstrMsg;
                    // Refresh repaints at once, so the message shows even while the UI thread is
                    // still busy with a long loop.
                    lblMsg.Refresh();
                    break;
                case ModH1280NE_Main.cnst_FP.mcntpプログレスバー使用あり:
                    // Maximum is set before Value because ProgressBar rejects a Value above its
                    // Maximum. For example, max 200 then now 150 works, while the reverse order
                    // fails if the old maximum was 100.
                    pbrFP.Maximum = mcntFPintPbar[(int)ModH1280NE_Main.cntFPbar.mcntFPintMax];
                    pbrFP.Value = mcntFPintPbar[(int)ModH1280NE_Main.cntFPbar.mcntFPintNow];
                    break;
            }
        }
    }
}
