/*
 * Saves an uploaded file to disk, and builds star-rating HTML. DoFileUpload accepts a file only
 * when its name is non-empty, its extension suits the requested type, it is within the size limit
 * and the overwrite rule allows it. It then saves the file under the caller's name with the
 * original extension. GetStarImeUrl returns image tags for a five-star rating.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

namespace TOOL
{
    /// <summary>
    /// 文件加载类
    /// </summary>
    public class ImageFile
    {

        /// <summary>
        /// 文件 上传
        /// </summary>
        public static bool DoFileUpload(FileUpload ImageFileControl, string IsDelOld, string FileSetPath, string FileType, string FileSaveName, int FileSize)
        {

            string Path = ImageFileControl.PostedFile.FileName.Trim();
            string PathName = "";//文件名称含后缀名（返回值）
            if (Path != string.Empty)
            {

                // The extension includes the dot and keeps its case, for example ".JPG", so every
                // comparison lowercases it.
                string FileExtensionName = System.IO.Path.GetExtension(Path);
                // Only "Img" and "Rar" restrict extensions; any other FileType accepts every
                // extension.
                if (FileType == "Img")//图片格式文件
                {
                    if (FileExtensionName.ToLower() != ".gif" && FileExtensionName.ToLower() != ".jpg" && FileExtensionName.ToLower() != ".jpeg" && FileExtensionName.ToLower() != ".png")
                    {
                        return false;
                    }

                }
                if (FileType == "Rar")
                {
                    if (FileExtensionName.ToLower() != ".zip" && FileExtensionName.ToLower() != ".rar" && FileExtensionName.ToLower() != ".doc" && FileExtensionName.ToLower() != ".txt" && FileExtensionName.ToLower() != ".xls" && FileExtensionName.ToLower() != ".xlsx")
                    {
                        return false;
                    }
                }
                //验证文件大小
                if (ImageFileControl.PostedFile.ContentLength > FileSize)
                {
                    return false;
                }
                // For example FileSaveName "avatar" and an uploaded "me.png" give "avatar.png".
                // FileSetPath is joined by plain concatenation, so it must be a physical folder
                // path ending in a separator.
                PathName = FileSaveName + FileExtensionName;
                //判断是否覆盖原有的文件
                if (IsDelOld == "Y")
                {
                    if (System.IO.File.Exists(FileSetPath + PathName))
                    {
                        try
                        {
                            System.IO.File.Delete(FileSetPath + PathName);
                        }
                        catch
                        {
                            return false;
                        }
                    }
                }
                else if (System.IO.File.Exists(FileSetPath + PathName))
                {
                    return false;
                }
                // Exceptions thrown by SaveAs, such as a missing folder, are not caught here and
                // reach the caller.
                ImageFileControl.PostedFile.SaveAs(FileSetPath + PathName);


                return true;
            }

            return false;
        }

        /// <summary>
        /// 获得星星的图片地址
        /// </summary>
        /// <param name="StarNum"></param>
        /// <returns></returns>
        public static string GetStarImeUrl(int StarNum)
        {
            // Gives StarNum filled images, then empty ones up to five: 3 gives three "y.png" and
            // two "n.png". Above five, only filled images are given; at zero, five empty ones; a
            // negative value gives 5 - StarNum empty images.
            string StartUrl = "";
            for (int i = 1; i <= StarNum; i++)
            {
                StartUrl += "<img src=\"/images/y.png\" />";
            }
            if (StarNum < 5)
            {
                for (int i = 1; i <= 5 - StarNum; i++)
                {
                    StartUrl += "<img src=\"/images/n.png\" />";
                }
            }
            return StartUrl;

        }
    }

}
