/*
 * Checks that after start the main form's title comes from the definition and its connection is
 * open. It then checks that closing the form writes the last write folder into the settings file
 * and closes the connection. The settings file is restored in finally.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace H1280NE.Tests
{
    public class CloseTests : Prog
    {
        [Fact]
        public void StartOpensTheDatabaseAndCloseSavesTheLastFolders()
        {
            string file = Path.Combine(Application.StartupPath, "INI", "初期設定.xml");
            string saved = File.ReadAllText(file);
            try
            {
                Assert.Equal("商品ＣＳＶ取込", frm.Text);
                Npgsql.NpgsqlConnection cnn = ModH1280NE_Main.gobjCommDB.mcnnMate;
                Assert.Equal(ConnectionState.Open, cnn.State);
                ModH1280NE_Main.gstrIniCSV_WRITE_PATHLast = "/tmp/h1280ne-write";
                frm.Close();
                Assert.Contains("<XmlCSV_WRITE_PATHLast>/tmp/h1280ne-write</XmlCSV_WRITE_PATHLast>", File.ReadAllText(file));
                Assert.Equal(ConnectionState.Closed, cnn.State);
            }
            finally
            {
                File.WriteAllText(file, saved);
            }
        }
    }
}
