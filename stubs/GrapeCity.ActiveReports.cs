// スタブ: 帳票エンジン GrapeCity.ActiveReports は using で名前が出るだけで、入手できないため空の名前空間を置く。
namespace GrapeCity.ActiveReports
{
}
