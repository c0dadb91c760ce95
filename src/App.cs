namespace LanguageHelper
{
    public partial class App : System.Windows.Application
    {
    }
}
