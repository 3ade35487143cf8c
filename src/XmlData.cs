/*
 * XmlSerializer maps each field to the XML element of the same name, so renaming a field stops
 * existing files from loading.
 */
namespace H1280NE
{
    // 取込定義ファイル（INI\H1280NE_商品CSV取込.xml）の内容
    public class XmlData
    {
        public string Xml名称;
        public string Xml種別;
        public int Xml1LineFlag;
        public int Xml2LineFlag;
        public int XmlUpCommaSyori;
        public ModH1280NE_Main.項目[] Xml項目;
    }
}
