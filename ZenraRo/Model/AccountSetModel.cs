/*
 * Carries a database name and edition name read from one configuration row.
 */
namespace ZenraRo.Model
{
    /// <summary>
    /// 账套列表的一行
    /// </summary>
    public class AccountSetModel
    {
        public string SqlDatabase { get; set; }
        public string EditionName { get; set; }
    }
}
