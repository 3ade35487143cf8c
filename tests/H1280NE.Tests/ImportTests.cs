/*
 * Checks the CSV import. It covers row counts and error texts, how the type and header flags
 * decide which lines are data, the field checks for non-numeric, zero and size errors, the
 * apostrophe handling, and the department and auto-number checks against SYOHN. It also covers an
 * F1 that ends without a file.
 */
using System.Windows.Forms;
using Xunit;

namespace H1280NE.Tests
{
    public class ImportTests : Prog
    {
        [Fact]
        public void ImportCountsRowsAndNamesTheErrors()
        {
            Assert.True(Import("SYOHN", "店舗,商品コード,商品名,規格,仕入先,部門",
                "1,100,りんご,1kg,10,5", "1,ABC,みかん,,10,5", "1,100,りんご2,,10,5", "1,101,なし,,10,5"));
            Assert.Equal(4, ModH1280NE_Main.gintCSV_File_Co);
            Assert.Equal(2, ModH1280NE_Main.gintOK_Co);
            Assert.Equal(2, ModH1280NE_Main.gintNG_Co);
            Assert.Equal(",(重複:3)", Err(1));
            Assert.Equal(",商品コード(N)", Err(2));
            Assert.Null(Err(3));
            Assert.Equal("りんご2", ModH1280NE_Main.gudtSYOHN[3].mstrNM);
        }

        [Fact]
        public void TypeLineAndHeaderLineDecideWhichLinesAreData()
        {
            // A type line that does not match the definition's type stops the import with a
            // message.
            Assert.NotEmpty(Answering(() => Assert.False(Import("OTHER", "店舗", "1,100,a,,10,5"))));

            // With the type flag off, the first line is the header and row 1 is the next line.
            ModH1280NE_Main.gint1LineFlag = 0;
            Assert.True(Import("店舗,商品コード,商品名,規格,仕入先,部門", "1,100,a,,10,5", "1,200,b,,10,5"));
            Assert.Equal(2, ModH1280NE_Main.gintCSV_File_Co);
            Assert.Equal(100, ModH1280NE_Main.gudtSYOHN[1].mlngCD);

            // With both flags off, every line is data.
            ModH1280NE_Main.gint2LineFlag = 0;
            Assert.True(Import("1,100,a,,10,5", "1,200,b,,10,5"));
            Assert.Equal(200, ModH1280NE_Main.gudtSYOHN[2].mlngCD);
            Assert.Equal(2, ModH1280NE_Main.gintOK_Co);

            // A line with fewer fields fails the whole import.
            Assert.NotEmpty(Answering(() => Assert.False(Import("1,100,a,,10,5", "1,200,b,,10"))));
            ModH1280NE_Main.gint1LineFlag = 1;
            ModH1280NE_Main.gint2LineFlag = 1;
            // A file with only the type and header lines fails the import.
            Assert.NotEmpty(Answering(() => Assert.False(Import("SYOHN", "店舗,商品コード,商品名,規格,仕入先,部門"))));
        }

        [Fact]
        public void FieldChecksMarkNumericZeroAndSizeErrors()
        {
            // Rows 1 to 8 give, in order: a non-numeric code, a zero code, a 21-character name,
            // store 1000, a name with an apostrophe, a good row, a 20-digit code and a 20-digit
            // supplier.
            string[] lines = { "SYOHN", "", "1,ABC,a,,10,5", "1,0,b,,10,5", "1,102," + new string('あ', 21) + ",,10,5",
                "1000,104,c,,10,5", "1,103,it's,,10,5", "1,102,d,,10,5",
                "1,99999999999999999999,e,,10,5", "1,105,f,,99999999999999999999,5" };
            Assert.True(Import(lines));
            Assert.Equal(",商品コード(N)", Err(1));
            Assert.Equal(",商品コード(Z)", Err(2));
            Assert.Equal(",商品名(B)", Err(3));
            Assert.Equal(",店舗(B)", Err(4));
            // With gintUpCommaSyori on, the apostrophe becomes a space and the row stays good.
            Assert.Equal("it s", ModH1280NE_Main.gudtSYOHN[5].mstrNM);
            Assert.Null(Err(6));
            Assert.Equal(",商品コード(B)", Err(7));
            Assert.Equal(",仕入先(B)", Err(8));
            Assert.Equal(2, ModH1280NE_Main.gintOK_Co);

            // With the flag off, the same row is rejected as a name size error.
            ModH1280NE_Main.gintUpCommaSyori = 0;
            Assert.True(Import(lines));
            Assert.Equal(",商品名(B)", Err(5));
        }

        [Fact]
        public void DepartmentAndAutoNumberAreCheckedAgainstTheProductTable()
        {
            // Seeds store 98 with code 900 and a spec stored with spaces around it.
            Sql("DELETE FROM SYOHN WHERE TENPO = 98; INSERT INTO SYOHN VALUES (98, 900, 'x', ' 500ml ', 77, 3)");
            try
            {
                Field<CheckBox>(frm, "chkUPDATE").Checked = true;
                // In update mode, code 900 with department 4 clashes with the stored department 3.
                // Code 901, and code 900 with department 3, pass.
                Assert.True(Import("SYOHN", "", "98,900,a,,77,4", "98,901,b,,77,4", "98,900,c,,77,3"));
                Assert.Equal(",部門相違(900)", Err(1));
                Assert.Null(Err(2));
                Assert.Null(Err(3));

                // With update off, the department check does not reject the row.
                Field<CheckBox>(frm, "chkUPDATE").Checked = false;
                Assert.True(Import("SYOHN", "", "98,900,a,,77,4"));
                Assert.Equal(1, ModH1280NE_Main.gintOK_Co);

                ModH1280NE_Main.gudt項目Data[3].intSyohnAuto = 1;
                // Code 0 with spec 500ml matches the trimmed stored spec and is rejected; 1L
                // passes and is marked for auto numbering.
                Assert.True(Import("SYOHN", "", "98,0,c,500ml,77,3", "98,0,d,1L,77,3"));
                Assert.Equal(",自動発番重複(0)", Err(1));
                Assert.Null(Err(2));
                Assert.True(ModH1280NE_Main.gudtSYOHN[2].mblnAuto);
            }
            finally
            {
                Sql("DELETE FROM SYOHN WHERE TENPO = 98");
            }
        }

        [Fact]
        public void CancelledDialogImportsNothingWithAutoNumber()
        {
            ModH1280NE_Main.gudt項目Data[3].intSyohnAuto = 1;
            // When F1 ends without a chosen file, the read count label stays blank.
            Assert.NotEmpty(Answering(() => Call(frm, "mFrmH1280NE_KeyDown", frm, new KeyEventArgs(Keys.F1))));
            Assert.Equal("", Field<Label>(frm, "lblRead_Co").Text);
        }
    }
}
