/*
 * Sends SMS through the generated web-service client, putting the shared account and password on
 * every request. SendSingleMsg sends at once and SendMuliteMsg schedules delivery some minutes
 * ahead. Each builds a body, wraps it in its message contract, calls the proxy, returns the
 * service's return value as text and closes the client.
 */
using System;
using TOOL.JianzhouWebservice;

namespace TOOL
{
    public class SendMsg
    {
        /// <summary>
        /// Public and static, so any code can change the credentials both methods send.
        /// </summary>
        public static string  account = "YOUR_SMS_ACCOUNT";
          public static string  password="YOUR_SMS_PASSWORD";

          /// <summary>
          /// 发送单条信息
          /// </summary>
          /// <param name="Mobile">手机号码</param>
          /// <param name="Msg">短信</param>
          /// <returns>返回结果码</returns>
          public static string SendSingleMsg(string Mobile, string Msg) {
              string code = "0";
              // A new client per call; if the call throws, the exception reaches the caller before
              // Close runs.
              BusinessService proxy = new BusinessServiceClient();


              TOOL.JianzhouWebservice.sendBatchMessageBody messageBody = new TOOL.JianzhouWebservice.sendBatchMessageBody();
              messageBody.account = account;
              messageBody.password=password;
              messageBody.destmobile = Mobile;  //手机号码
              // A fixed bracketed signature is appended to every message.
              messageBody.msgText = Msg + "【zalnetia】"; //短信
              TOOL.JianzhouWebservice.sendBatchMessage messageSend = new TOOL.JianzhouWebservice.sendBatchMessage(messageBody);

              TOOL.JianzhouWebservice.sendBatchMessageResponse responseResult = proxy.sendBatchMessage(messageSend);

              TOOL.JianzhouWebservice.sendBatchMessageResponseBody response = responseResult.Body;
              // The initial "0" is never returned; a returned value is always the service's own
              // code.
              code = response.sendBatchMessageReturn.ToString();
              ((BusinessServiceClient)proxy).Close();
              return code;
          }


          /// <summary>
          /// 发送全条信息
          /// </summary>
          /// <param name="Mobile">手机号码</param>
          /// <param name="Msg">短信</param>
          /// <param name="Minute">分钟数</param>
          /// <returns>返回结果码</returns>
          public static string SendMuliteMsg(string Mobile, string Msg,int Minute)
          {
              string code = "0";
              BusinessService proxy = new BusinessServiceClient();


              TOOL.JianzhouWebservice.sendTimelyMessageBody messageBody = new TOOL.JianzhouWebservice.sendTimelyMessageBody();

              messageBody.account = account;
              messageBody.password = password;
              // Local time plus Minute, as yyyyMMddHHmmss: at 14:05:00 with Minute 30 it ends in
              // "143500". Zero means now; a negative value gives a past time.
              messageBody.sendDateTime = DateTime.Now.AddMinutes(Minute).ToString("yyyyMMddHHmmss");
              // Outer spaces and trailing semicolons go, so "A;B;" is sent as "A;B"; a null Mobile
              // or Msg throws.
              messageBody.destmobile = Mobile.Trim().TrimEnd(';');
              messageBody.msgText = Msg.Trim() + "【zalnetia】";
              TOOL.JianzhouWebservice.sendTimelyMessage messageSend = new TOOL.JianzhouWebservice.sendTimelyMessage(messageBody);

              TOOL.JianzhouWebservice.sendTimelyMessageResponse responseResult = proxy.sendTimelyMessage(messageSend);

              TOOL.JianzhouWebservice.sendTimelyMessageResponseBody response = responseResult.Body;
              code = response.sendTimelyMessageReturn.ToString();
              ((BusinessServiceClient)proxy).Close();
              return code;

          }
    }
}
