/*
 * Imports rows, writes the error list through the form's private head and item writers into a temp
 * file, and compares the Shift_JIS lines. It also checks that the store and department columns
 * drop out when those items are off, and that writing the head to a bad path returns false and
 * shows a message.
 */
using System.IO;
using System.Text;
using Xunit;

namespace H1280NE.Tests
{
    public class ErrorListTests : Prog
    {
        private string[] WriteErrorList()
        {
            string path = Path.GetTempFileName();
            ModH1280NE_Main.gobjCommDB.mstrCSV_Write_File_Name = path;
            Assert.True((bool)Call(frm, "fncCSV_Write_Head"));
            Assert.True((bool)Call(frm, "fncCSV_Write_Item"));
            return File.ReadAllLines(path, Encoding.GetEncoding("Shift_JIS"));
        }

        [Fact]
        public void ErrorListHoldsTheRejectedRows()
        {
            Assert.True(Import("SYOHN", "", "1,100,りんご,,10,5", "1,ABC,みかん,,10,5", "1,100,なし,,10,5"));
            Assert.Equal(new[] { "商品ＣＳＶ取込(H1280NE)", "", "行,店舗,部門,商品コード,商品名,,エラー内容,",
                "1,1,5,100,りんご,,(重複:3),", "2,1,5,0,みかん,,商品コード(N)," }, WriteErrorList());
        }

        [Fact]
        public void StoreAndDepartmentColumnsFollowTheDefinition()
        {
            ModH1280NE_Main.gudt項目Data[2].intFlag = 0;
            ModH1280NE_Main.gudt項目Data[8].intFlag = 0;
            Assert.True(Import("SYOHN", "", "1,0,a,,10,5"));
            string[] lines = WriteErrorList();
            Assert.Equal("行,商品コード,商品名,,エラー内容,", lines[2]);
            Assert.Equal("1,0,a,,商品コード(Z),", lines[3]);

            ModH1280NE_Main.gobjCommDB.mstrCSV_Write_File_Name = "/nonexistent/h1280ne.csv";
            Assert.NotEmpty(Answering(() => Assert.False((bool)Call(frm, "fncCSV_Write_Head"))));
        }
    }
}
