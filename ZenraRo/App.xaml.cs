using System.Windows;

namespace ZenraRo
{
    public partial class App : Application
    {
    }
}
