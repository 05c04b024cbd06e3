/*
 * Keeps one shared Install instance for the pages, created when the class is first used.
 */
using WELRENIX;

namespace ZenraRo.Command
{
    public class PageHelper
    {
        //当前的账套升级对象
        public static Install CurrentInstall = new Install();
    }
}
