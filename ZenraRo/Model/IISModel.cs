namespace ZenraRo.Model
{
    /// <summary>
    /// 添加虚拟目录页面的模型
    /// </summary>
    public class IISModel
    {
    }
}
