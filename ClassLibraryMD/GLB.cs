namespace ClassLibraryMD
{
    /// <summary>
    /// 全局对象
    /// </summary>
    public class GLB
    {
        //ERP Web服务客户端，安装脚本经它送到目标数据库
        public static WebServiceDAL WsvcDAL = new WebServiceDAL();
    }
}
