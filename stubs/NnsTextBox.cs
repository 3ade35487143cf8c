// スタブ: 外部のテキストボックス部品 NnsTextBox は入手できないため、ただの TextBox として置く。
namespace NnsTextBox
{
    public class NnsTextBox : System.Windows.Forms.TextBox
    {
    }
}

namespace NnsTextBox.NnsSPTextBox
{
}
