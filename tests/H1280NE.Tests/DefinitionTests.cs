/*
 * Drives the definition screen. It changes a column, blanks another and ticks a T box, then saves
 * with F1 and closes with F12. It checks both the saved XML and the globals that Sub画面定義_Read
 * rebuilds, and restores the original file bytes in finally.
 */
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace H1280NE.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection run one after another rather than in parallel.
    /// </summary>
    [Collection("Prog")]
    public class DefinitionTests
    {
        private static void Key(Form frm, Keys key)
        {
            foreach (string name in new[] { "FrmH1280NE_変更_KeyDown", "FrmH1280NE_変更_KeyUp" })
                typeof(FrmH1280NE_変更).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm, new KeyEventArgs(key) });
        }

        [Fact]
        public void SavedScreenBecomesTheImportDefinition()
        {
            string file = Path.Combine(Application.StartupPath, "INI", "H1280NE_商品CSV取込.xml");
            byte[] saved = File.ReadAllBytes(file);
            try
            {
                FrmH1280NE_変更 frm = new FrmH1280NE_変更();
                frm.Show();
                Assert.Equal("4", frm.Controls["TxtC05"].Text);
                frm.Controls["TxtC05"].Text = "9";
                frm.Controls["TxtC04"].Text = "";
                ((CheckBox)frm.Controls["ChkT09"]).Checked = true;
                Key(frm, Keys.F1);
                Key(frm, Keys.F12);
                Assert.False(frm.Visible);

                XmlData udtXml;
                using (StreamReader sr = new StreamReader(file, Encoding.GetEncoding("Shift_JIS")))
                    udtXml = (XmlData)new XmlSerializer(typeof(XmlData)).Deserialize(sr);
                Assert.Contains(udtXml.Xml項目, udt => udt.intNo == 5 && udt.intColam == 9);

                ModH1280NE_Main.Sub画面定義_Read();
                Assert.Equal(9, ModH1280NE_Main.gudt項目Data[5].intColam);
                // The blanked box is saved as 0 through Val.
                Assert.Equal(0, ModH1280NE_Main.gudt項目Data[4].intColam);
                Assert.Equal(1, ModH1280NE_Main.gudt項目Data[9].intFlag);
                // The new column 9 is now the largest among the items marked for import.
                Assert.Equal(9, ModH1280NE_Main.gintMax_colam);
            }
            finally
            {
                File.WriteAllBytes(file, saved);
            }
        }
    }
}
