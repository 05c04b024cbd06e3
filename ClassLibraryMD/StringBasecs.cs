/*
 * Joins two strings with a CRLF between them, which is how SQL statements are appended one per
 * line elsewhere.
 */
namespace ClassLibraryMD
{
    public class StringBasecs
    {
        /// <summary>
        /// 把data接在content末尾之后，另起一行
        /// </summary>
        public static string InsertContentLastDataInAfter(string content, string data)
        {
            return content + "\r\n" + data;
        }
    }
}
