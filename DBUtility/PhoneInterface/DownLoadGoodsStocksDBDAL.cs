/*
 * Builds a goods-stock file name from the database server's clock, not the local one.
 */
using System;

namespace DBUtility.PhoneInterface
{
    public class DownLoadGoodsStocksDBDAL
    {
        /// <summary>
        /// 处理返回一个获取的文件名称
        /// </summary>
        /// <returns>返回文件名称</returns>
        public string FnameRandom()
        {
            DateTime nowtime = DBManage.GetDBServerTime();
            // Fields are joined without padding: day 5, 09:07:03.045 yields GoodsStock_597345.
            return "GoodsStock_" + nowtime.Day + nowtime.Hour + nowtime.Minute + nowtime.Second + nowtime.Millisecond;
        }
    }
}
