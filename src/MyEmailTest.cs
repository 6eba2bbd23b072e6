/*
 * Sends account emails whose links carry the recipient's address encrypted with DES. ReginsEmail
 * and ResetEmail build an HTML body pointing at one of two activation pages under the configured
 * base URL and pass it to SendSMTPEMail or SendSMTPEMailTO, which do the same thing. EnCode and
 * DeCode are inverses sharing the configured key and IV, so a token only decodes with the same
 * settings.
 */
using System;
using System.Text;
using System.Net.Mail;
using System.Net;
using System.Configuration;
using System.Security.Cryptography;
using System.IO;

namespace TOOL
{
    public class MyEmailTest
    {
        
          /// <summary>
          /// All six settings are read when the class is first used; if a key is missing, ToString
          /// throws, the type fails to initialise and every member call fails.
          /// </summary>
          private static string HttpUrl = ConfigurationManager.AppSettings["HttpUrl"].ToString();
         private static string EmialSmtp = ConfigurationManager.AppSettings["EmialSmtp"].ToString();
         private static string EmialName = ConfigurationManager.AppSettings["EmialName"].ToString();
         private static string EmialPwd = ConfigurationManager.AppSettings["EmialPwd"].ToString();
        /// <summary>
        /// DES needs an 8-byte key and IV, taken here as the ASCII bytes of these strings, so each
        /// setting must be 8 ASCII characters or creating the encryptor throws.
        /// </summary>
        private static string KEY_64 = ConfigurationManager.AppSettings["EmialKey"].ToString();//注意了，KEY必须是64位
        private static string IV_64 = ConfigurationManager.AppSettings["EmialIV"].ToString();


        public MyEmailTest()
        {
           
        }



        //用户注册时发送邮件
        public static void ReginsEmail(string email)
        {
            // Base64 can contain "+", "/" and "=", so the token is escaped to survive as a query
            // value.
            string str = HttpUrl + "F/Activate.aspx?UN=" + Uri.EscapeDataString(EnCode(email));
            string strBody = "您好：<br/>";
            strBody = strBody + "歡迎註冊HKFRM網站<br/>";
            strBody = strBody + "驗證地址：<a href=\"" + str + "\" target=\"_blank\">" + str + "</a>";
            
            SendSMTPEMail(email, "HKFRM註冊郵箱驗證", strBody);
        }


        //重置密码的时候发送邮件
        public static void ResetEmail(string email)
        {
            string str = HttpUrl + "F/Activatep.aspx?UN=" + Uri.EscapeDataString(EnCode(email));
            string strBody = "您好：<br/>";
            strBody = strBody + "歡迎註冊HKFRM網站<br/>";
            strBody = strBody + "驗證地址：<a href=\"" + str + "\" target=\"_blank\">" + str + "</a>";

            SendSMTPEMailTO(email, "HKFRM郵箱驗證", strBody);

        }

        

    
        /// <summary>
        /// Sends an HTML body in UTF-8 from the configured account using its credentials; any
        /// exception from Send reaches the caller.
        /// </summary>
        public static void SendSMTPEMail(string strto, string strSubject, string strBody)
        {           

            SmtpClient smtpClient = new SmtpClient(EmialSmtp); //指定發件人的SMTP服務器地址
            smtpClient.UseDefaultCredentials = false;
            smtpClient.Credentials = new NetworkCredential(EmialName, EmialPwd); //指定登錄服務器的用戶名和密碼
            smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network; //通過網絡發送到Smtp服務器

            MailMessage mailMessage = new MailMessage(EmialName, strto, strSubject, strBody); //創建郵件message對象
            mailMessage.BodyEncoding = System.Text.Encoding.UTF8;//郵件內容編碼
            mailMessage.IsBodyHtml = true;                      //是否是HTML郵件
                                                                
            smtpClient.Send(mailMessage);                       //發送郵件
            mailMessage.Dispose();
            smtpClient.Dispose();

        }


        public static void SendSMTPEMailTO(string strto, string strSubject, string strBody)
        {
          
            
            SmtpClient smtpClient = new SmtpClient(EmialSmtp); //指定發件人的SMTP服務器地址
            smtpClient.UseDefaultCredentials = false;
            smtpClient.Credentials = new NetworkCredential(EmialName, EmialPwd); //指定登錄服務器的用戶名和密碼
            smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network; //通過網絡發送到Smtp服務器

            MailMessage mailMessage = new MailMessage(EmialName, strto, strSubject, strBody); //創建郵件message對象
            mailMessage.BodyEncoding = System.Text.Encoding.UTF8;//郵件內容編碼
            mailMessage.IsBodyHtml = true;                      //是否是HTML郵件
                                                                
            smtpClient.Send(mailMessage);                       //發送郵件
            mailMessage.Dispose();
            smtpClient.Dispose();


        }
        
       
        //加密
        public static string EnCode(string data)
        {
            // Uses the provider's default CBC mode and PKCS7 padding, with the text written as
            // UTF-8: a 5-character ASCII address gives 5 bytes, padded to 8, then 12 Base64
            // characters.
            byte[] byKey = System.Text.ASCIIEncoding.ASCII.GetBytes(KEY_64);
            byte[] byIV = System.Text.ASCIIEncoding.ASCII.GetBytes(IV_64);

            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            MemoryStream ms = new MemoryStream();
            CryptoStream cst = new CryptoStream(ms, cryptoProvider.CreateEncryptor(byKey, byIV), CryptoStreamMode.Write);

            StreamWriter sw = new StreamWriter(cst);
            sw.Write(data);
            sw.Flush();
            // FlushFinalBlock writes the padded last block, without which the result can't be
            // decrypted; GetBuffer may be longer than the data, hence the explicit length when
            // encoding.
            cst.FlushFinalBlock();
            sw.Flush();
            //把字符数组编码为 Base64 编码的字符串
            return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
        }

        //解密

        public static string DeCode(string data)
        {
            // Returns null for input that is not Base64, but a wrong key or IV or damaged
            // ciphertext throws instead. Reads the plaintext as UTF-8, as EnCode wrote it.
            byte[] byKey = System.Text.ASCIIEncoding.ASCII.GetBytes(KEY_64);
            byte[] byIV = System.Text.ASCIIEncoding.ASCII.GetBytes(IV_64);

            byte[] byEnc;
            try
            {                
                byEnc = Convert.FromBase64String(data);
            }
            catch
            {
                return null;
            }

            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            MemoryStream ms = new MemoryStream(byEnc);
            CryptoStream cst = new CryptoStream(ms, cryptoProvider.CreateDecryptor(byKey, byIV), CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cst);
            return sr.ReadToEnd();
        }


    }    
}
