/*
 * Builds static pages from a template file, and creates folders for them, under the current web
 * request. CreateHtml maps the template and output paths with Server.MapPath, reads the template
 * as UTF-8 and replaces numbered "$Tmpl[i]$" placeholders with array values. It then calls
 * CreatFolder so the output folder exists, removes any earlier file of the same name and writes
 * the result as UTF-8 without a byte order mark. Every method needs HttpContext.Current, so none
 * can run outside a request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;
using System.Xml;
namespace TOOL
{
    /// <summary>
    /// 生成HTML
    /// </summary>
    public class CreatHtml
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public CreatHtml()
        {

        }
        #region 读取配制文件节点
        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="path">配置文件路径</param>
        /// <param name="nodeName">节点名称</param>
        /// <returns>节点的长度</returns>
        private int ReadConfig(string path, string nodeName)
        {
            // Maps the virtual path, loads the XML and returns how many nodes the nodeName XPath
            // expression selects, so zero means no match rather than an error.
            string configPath = string.Empty;//配置文件绝对路径
            try
            {
                configPath = HttpContext.Current.Server.MapPath(path);//读取配置文件
                XmlDocument xmldoc = new XmlDocument();//实例化XML
                xmldoc.Load(configPath);
                XmlNodeList list = xmldoc.SelectNodes(nodeName);
                return list.Count;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region 创建文件夹
        /// <summary>
        /// 文件夹不存在，创建文件夹
        /// </summary>
        public void CreatFolder(string path)
        {
            string creatPath = string.Empty;//文件路基绝对路径
            try
            {
                // Directory.CreateDirectory also creates any missing parent folders, so a nested
                // virtual path like "~/html/news/2" works in one call.
                creatPath = HttpContext.Current.Server.MapPath(path);//文件路径绝对路径
                if (!Directory.Exists(creatPath))
                {
                    Directory.CreateDirectory(creatPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// 产生静态页函数
        /// </summary>
        /// <param name="configNodeName">配置文件中的节点名</param>
        /// <param name="temPath">模板绝对文件物理路径</param>
        /// <param name="arr">要替换成值的数组</param>
        /// <param name="createPath">创建页面的绝对虚拟路径</param>
        /// <param name="CreateFileName">创建的文件名称</param>
        /// <param name="arrCount">部分字段列表的长度</param>
        /// <param name="FileExName">文件名称后缀名称</param>
        public void CreateHtml(string configNodeName, string temPath, string[] arr, string createPath, string CreateFileName, int arrCount, string FileExName)
        {
            #region 重组创建文件名称
            // FileExName is given without the dot; for example "index" and "html" give
            // "index.html".
            string TheFileName = CreateFileName + "." + FileExName;
            #endregion
            string creatPath = string.Empty;//创建文件存储目录 
            string templetPath = string.Empty;//模板存储目录
            #region   生成页面
            try
            {
                creatPath = HttpContext.Current.Server.MapPath(createPath);//页面生成存储目录
                // temPath goes through MapPath just like createPath, so both are taken as virtual
                // paths.
                templetPath = HttpContext.Current.Server.MapPath(temPath);//模板路径
                // The StreamReader's using block disposes this stream when reading ends.
                FileStream stream = System.IO.File.Open(templetPath, FileMode.Open, FileAccess.Read);//打开文件流
                StringBuilder sb;
                using (StreamReader sr = new StreamReader(stream, System.Text.Encoding.GetEncoding("utf-8")))
                {
                    sb = new StringBuilder(sr.ReadToEnd());
                }
                //替换主要数据列表数据
                for (int i = 0; i < arrCount; i++)
                {
                    // With arr = {"Title","Body"} and arrCount 2, "$Tmpl[0]$" becomes "Title" and
                    // "$Tmpl[1]$" becomes "Body". A placeholder with an index of arrCount or above
                    // stays in the page. An arrCount larger than arr.Length throws
                    // IndexOutOfRangeException.
                    sb.Replace("$Tmpl[" + i + "]$", arr[i]);
                }
                // Receives the virtual path rather than creatPath, because CreatFolder maps the
                // path itself.
                CreatFolder(createPath);
                //创建文件
                FileInfo file = new FileInfo(creatPath + "/" + TheFileName);
                if (file.Exists)
                {
                    // Attributes are reset to Normal first so that an existing read-only file can
                    // still be deleted.
                    file.Attributes = FileAttributes.Normal;
                    file.Delete();
                }
                // Disposing the StreamWriter also closes this FileStream.
                FileStream streamWriter = File.Create(creatPath + "/" + TheFileName);//创建文件（路径，文件名）
                UTF8Encoding utf = new UTF8Encoding(false);//无BOM格式
                using (StreamWriter writer = new StreamWriter(streamWriter, utf))
                {
                    writer.Write(sb.ToString());
                    writer.Flush();
                }
            }
            catch (Exception)
            {
                throw;
            }
            #endregion
        }
    }
}
