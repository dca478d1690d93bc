/*
 * Helpers that render templates and send HTML mail with inline images, plus a converter from an
 * object's properties to a URL query string. Both public senders build one message from the
 * recipient lists, attachments and an HTML body, then pick a transport: when the port is 465 and
 * the caller allows it, the EASendMail path is used. Otherwise System.Net.Mail is used, with each
 * image src swapped for a cid reference and the image file attached as a linked resource. Both
 * senders report failure through a false return and an error text instead of throwing.
 */
using BLL.Base;
using Models.Base;
using Models.Base.Resources;
using Models.BasicData;
using Models.Common;
using Models.DALTATOWebClients;
using RazorEngine;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;

namespace RecruitmentOnlineWeb.Helper
{
    public static class ExtentionMethods
    {
        /// <summary>
        /// Prepends a model directive naming the runtime type of the model, so the Razor template
        /// is compiled against that exact type. A null model throws at GetType before any parsing.
        /// </summary>
        public static string RazorParse(string body, object model)
        {
            string newKey = "@model " + model.GetType().FullName + Environment.NewLine + body;
            string resultString = RazorEngine.Razor.Parse(newKey, model);

            return resultString;
        }

        /// <summary>
        /// Removes anything between '&lt;' and the nearest following '&gt;' (non-greedy), then
        /// turns &amp;nbsp; into a space; for example "&lt;b&gt;Hi&lt;/b&gt;&amp;nbsp;there"
        /// becomes "Hi there". Entities other than &amp;nbsp; are left as they are.
        /// </summary>
        public static string HTMLStripper(string body)
        {
            string htmlStrippedText = Regex.Replace(body, "<.*?>", string.Empty).Replace("&nbsp;", " ");

            return htmlStrippedText;
        }

        /// <summary>
        /// Sends an email to the clients
        /// </summary>
        public static bool SendMailWithEmbeddedImages(EmailSettings emailSettings, List<MailAddress> to, List<MailAddress> cc, List<MailAddress> bcc, List<System.Net.Mail.Attachment> attachments, string subject, string mailBody, string imagePhysicalPath, bool canWorkBy465, out string errorMessage)
        {
            // Cleared first so callers see an empty string on success. Any exception from either
            // transport, including the port-465 path, is caught below and returned as false with
            // its message.
            errorMessage = string.Empty;
            try
            {
                // System.Net.Mail.SmtpClient only supports explicit STARTTLS, not the implicit TLS
                // used on port 465, so that port goes through the EASendMail helper when the
                // caller allows it.
                if (emailSettings.PortNumber == 465 && canWorkBy465)
                {
                    return SenEmailByPort465(emailSettings, to, cc, bcc, attachments, subject, mailBody, imagePhysicalPath);
                }

                // This is a process-wide static setting, so it affects every later
                // ServicePointManager connection in the application, not only this send.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
                using (SmtpClient smtp = new SmtpClient(emailSettings.HostName, emailSettings.PortNumber))
                {
                    MailMessage message = new MailMessage();
                    message.From = new MailAddress(emailSettings.FromAddress, emailSettings.DisplayName);

                    if (to != null)
                    {
                        foreach (var item in to)
                        {
                            message.To.Add(item);
                        }
                    }

                    if (cc != null)
                    {
                        foreach (var item in cc)
                        {
                            message.CC.Add(item);
                        }
                    }

                    if (bcc != null)
                    {
                        foreach (var item in bcc)
                        {
                            message.Bcc.Add(item);
                        }
                    }

                    if (attachments != null)
                    {
                        foreach (var item in attachments)
                        {
                            message.Attachments.Add(item);
                        }
                    }

                    // The HTML body is sent only as this alternate view, whose img sources now
                    // point at cid: resources instead of file paths.
                    AlternateView view = ConvertEmailBodyToAlternateView(mailBody, imagePhysicalPath);

                    message.AlternateViews.Add(view);
                    message.Subject = subject;
                    message.IsBodyHtml = true;

                    // The SendGrid host always gets the fixed "apikey" credential and ignores the
                    // configured user name and password. For other hosts, credentials are set only
                    // when both values are non-empty; otherwise the client keeps its defaults.
                    if (emailSettings.HostName == "smtp.sendgrid.net")
                    {
                        smtp.UseDefaultCredentials = false;
                        smtp.Credentials = new NetworkCredential("apikey", "<SENDGRID_API_KEY>");
                    }
                    else if (!string.IsNullOrEmpty(emailSettings.UserName) && !string.IsNullOrEmpty(emailSettings.Password))
                    {
                        smtp.UseDefaultCredentials = false;
                        smtp.Credentials = new NetworkCredential(emailSettings.UserName, emailSettings.Password);
                    }

                    smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtp.EnableSsl = emailSettings.EnableSsl;
                    // Int32.MaxValue milliseconds is about 24.8 days, so a synchronous Send
                    // effectively waits as long as the server keeps the connection.
                    smtp.Timeout = Int32.MaxValue;

                    smtp.Send(message);

                    return true;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Copies only the bare addresses into an EASendMail message, so display names on the
        /// recipients are dropped. It always returns true, and any failure surfaces as an exception
        /// that the calling method's catch turns into false.
        /// </summary>
        private static bool SenEmailByPort465(EmailSettings emailSettings, List<MailAddress> to, List<MailAddress> cc, List<MailAddress> bcc, List<Attachment> attachments, string subject, string mailBody, string imagePhysicalPath)
        {
            EASendMail.SmtpMail oMail = new EASendMail.SmtpMail("TryIt");
            oMail.From = emailSettings.FromAddress;

            if (to != null)
            {
                foreach (var item in to)
                {
                    oMail.To.Add(item.Address);
                }
            }

            if (cc != null)
            {
                foreach (var item in cc)
                {
                    oMail.Cc.Add(item.Address);
                }
            }

            if (bcc != null)
            {
                foreach (var item in bcc)
                {
                    oMail.Bcc.Add(item.Address);
                }
            }

            if (attachments != null)
            {
                foreach (var item in attachments)
                {

                    // Reads each attachment stream from its current position to its end. The
                    // reader disposes the stream afterwards, so that Attachment cannot be read
                    // again.
                    oMail.AddAttachment(item.Name, UseBinaryReader(item.ContentStream));
                }
            }

            // ImportHtml resolves local pictures against imagePhysicalPath, so each src is first
            // reduced to a bare file name.
            string mailBodyAfterFixing = FixEmailBodyImagePath(mailBody);

            oMail.ImportHtml(mailBodyAfterFixing, imagePhysicalPath, EASendMail.ImportHtmlBodyOptions.ImportLocalPictures | EASendMail.ImportHtmlBodyOptions.ImportCss);

            oMail.Subject = subject;

            EASendMail.SmtpServer oServer = new EASendMail.SmtpServer(emailSettings.HostName);
            oServer.User = emailSettings.UserName;
            oServer.Password = emailSettings.Password;
            oServer.Port = emailSettings.PortNumber;

            oServer.ConnectType = EASendMail.SmtpConnectType.ConnectSSLAuto;

            EASendMail.SmtpClient oSmtp = new EASendMail.SmtpClient();
            oSmtp.SendMail(oServer, oMail);

            return true;
        }

        /// <summary>
        /// Reads stream.Length bytes, so the stream must support Length and sit at position 0 to
        /// get the whole content. Disposing the BinaryReader also closes the passed stream.
        /// </summary>
        public static byte[] UseBinaryReader(Stream stream)
        {
            byte[] bytes;
            using (BinaryReader br = new BinaryReader(stream))
            {
                bytes = br.ReadBytes((Int32)stream.Length);
            }

            return bytes;
        }

        /// <summary>
        /// For each img tag, trims the src value to its last '/' segment, for example
        /// "/Content/images/logo.png" becomes "logo.png". string.Replace rewrites every occurrence
        /// of that path text in the body, not just the one in the tag.
        /// </summary>
        private static string FixEmailBodyImagePath(string body)
        {
            int pos = 0;
            while (true)
            {
                //Get the next img tag
                pos = body.IndexOf("<img", pos, StringComparison.OrdinalIgnoreCase);
                //When there are no more img tags, break
                if (pos == -1) break;

                //Find the src attribute
                int srcPos = body.IndexOf("src", pos, StringComparison.OrdinalIgnoreCase);
                //When there is no src attribute break
                if (srcPos > -1)
                {
                    //Find the start of the src value by finding the quote
                    int valueStartPos = srcPos + 5;
                    //Find the end of the src value by finding another quote
                    int valueEndPos = body.IndexOf("\"", valueStartPos, StringComparison.OrdinalIgnoreCase);

                    //If either of them not found, break
                    if (valueEndPos > -1)
                    {
                        //Get the path from the body
                        string imagePath = body.Substring(valueStartPos, valueEndPos - valueStartPos);
                        //Replace it with the content Id
                        body = body.Replace(imagePath, imagePath.Split('/')[imagePath.Split('/').Length - 1]);
                    }
                }
                //Move to the end of current tag, if this is not done then the method will stuck
                //because the new tag will be started from the same position as the old one
                pos += 1;
            }
            return body;
        }

        /// <summary>
        /// Rewrites each img src to "cid:pic" plus the index where "src" was found and collects a
        /// matching LinkedResource. For example, src at index 40 becomes "cid:pic40". The value is
        /// assumed to start five characters after "src" (src=") and to end at the next double
        /// quote.
        /// </summary>
        private static AlternateView ConvertEmailBodyToAlternateView(string body, string physicalPath)
        {
            int pos = 0;
            List<LinkedResource> resourceList = new List<LinkedResource>();
            while (true)
            {
                //Get the next img tag
                pos = body.IndexOf("<img", pos, StringComparison.OrdinalIgnoreCase);
                //When there are no more img tags, break
                if (pos == -1) break;

                //Find the src attribute
                int srcPos = body.IndexOf("src", pos, StringComparison.OrdinalIgnoreCase);
                //When there is no src attribute break
                if (srcPos > -1)
                {
                    //Find the start of the src value by finding the quote
                    int valueStartPos = srcPos + 5;
                    //Find the end of the src value by finding another quote
                    int valueEndPos = body.IndexOf("\"", valueStartPos, StringComparison.OrdinalIgnoreCase);

                    //If either of them not found, break
                    if (valueEndPos > -1)
                    {
                        //Get the path from the body
                        string imagePath = body.Substring(valueStartPos, valueEndPos - valueStartPos);
                        //This id will be used in the src attribute
                        string contentId = "pic" + srcPos.ToString();
                        //Replace it with the content Id
                        body = body.Substring(0, valueStartPos) + "cid:" + contentId + body.Substring(valueEndPos);

                        // The file path is physicalPath joined to the src file name by plain
                        // concatenation, so physicalPath must end with a separator. For example,
                        // "C:\img\" plus "/x/logo.png" gives "C:\img\logo.png". Every image is
                        // labelled image/jpeg whatever its real format.
                        LinkedResource imageresource = new LinkedResource(physicalPath + System.IO.Path.GetFileName(imagePath), "image/jpeg");
                        imageresource.ContentId = contentId;
                        resourceList.Add(imageresource);
                    }
                }
                //Move to the end of current tag, if this is not done then the method will stuck
                //because the new tag will be started from the same position as the old one
                pos += 1;
            }

            // The view is built from the rewritten body, so the resource IDs added below match the
            // cid: references in it.
            AlternateView AV = AlternateView.CreateAlternateViewFromString(body, null, MediaTypeNames.Text.Html);

            foreach (LinkedResource resource in resourceList)
            {
                AV.LinkedResources.Add(resource);
            }
            return AV;
        }
        /// <summary>
        /// Emits every public property with a non-null value as an escaped name=value pair. For
        /// example, Id=5 and Name="a b" yield "?Id=5&amp;Name=a%20b". If no property has a value,
        /// the result is an empty string without '?'.
        /// </summary>
        public static string ToQueryString(this object obj)
        {
            StringBuilder query = new StringBuilder();
            PropertyInfo[] properties = obj.GetType().GetProperties();

            foreach (PropertyInfo item in properties)
            {
                object val = item.GetValue(obj, null);

                if (val != null)
                {
                    string valContent;

                    //If date
                    if (item.PropertyType == typeof(DateTime) || item.PropertyType == typeof(DateTime?))
                    {
                        DateTime dt = Convert.ToDateTime(val);
                        // A time of exactly midnight counts as date-only, so a DateTime with no
                        // time part is written as yyyy-MM-dd, and any other time adds HH:mm:ss.
                        string format = dt.TimeOfDay.TotalSeconds > 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd";
                        valContent = dt.ToString(format);
                    }
                    else
                    {
                        valContent = val.ToString();
                    }

                    // Only the property with this exact name is replaced by its encrypted form,
                    // and that result is then URL-escaped like every other value.
                    if(item.Name == "SrchTransactionCode" && !string.IsNullOrEmpty(val.ToString()))
                    {
                        valContent = EncryptionManagerNew.EncryptUrl(val.ToString());

                    }

                    query.Append(Uri.EscapeDataString(item.Name) + "=" + Uri.EscapeDataString(valContent) + "&");
                }
            }

            //Remove extra if was added in end and insert ?
            if (query.Length > 0)
            {
                // Drops the trailing '&' left by the loop and puts '?' in front, so the result can
                // be appended directly to a path.
                query.Remove(query.Length - 1, 1);
                query.Insert(0, "?");
            }

            return query.ToString();
        }
        /// <summary>
        /// Maps the pay-slip config onto EmailSettings, using UserName as the sender address, then
        /// sends the same way as the general sender. The port and SSL conversions run before the
        /// try, so an unparsable value throws to the caller instead of returning false. On failure,
        /// errorMessage gets the full exception text including the stack trace; on success it is
        /// left unchanged.
        /// </summary>
        public static bool SendPaySlipMailWithEmbeddedImages(List<MailAddress> to, List<MailAddress> bcc, List<MailAddress> cc, List<Attachment> attachments, string subject, string mailBody, string imagePhysicalPath, SendPaySlipMailConfig sendPaySlipMailConfig, ref string errorMessage)
        {
            EmailSettings emailSettings = new EmailSettings();
            emailSettings.HostName = sendPaySlipMailConfig.HostName;
            emailSettings.UserName = sendPaySlipMailConfig.UserName;
            emailSettings.Password = sendPaySlipMailConfig.Password;
            emailSettings.PortNumber = Convert.ToInt32(sendPaySlipMailConfig.Port);
            emailSettings.DisplayName = sendPaySlipMailConfig.DisplayName;
            emailSettings.FromAddress = sendPaySlipMailConfig.UserName;
            emailSettings.EnableSsl = Convert.ToBoolean(sendPaySlipMailConfig.IsEnableSSL);

            try
            {
                if (emailSettings.PortNumber == 465 && sendPaySlipMailConfig.CanWorkBy465)
                {
                    // The arguments are reordered here to match the helper's to, cc, bcc order,
                    // since this method takes bcc before cc.
                    return SenEmailByPort465(emailSettings, to, cc, bcc, attachments, subject, mailBody, imagePhysicalPath);
                }

                using (SmtpClient smtp = new SmtpClient(emailSettings.HostName, emailSettings.PortNumber))
                {
                    MailMessage message = new MailMessage();
                    message.From = new MailAddress(emailSettings.UserName, emailSettings.DisplayName);

                    if (to != null)
                    {
                        foreach (var item in to)
                        {
                            message.To.Add(item);
                        }
                    }

                    if (bcc != null)
                    {
                        foreach (var item in bcc)
                        {
                            message.Bcc.Add(item);
                        }
                    }

                    if (cc != null)
                    {
                        foreach (var item in cc)
                        {
                            message.CC.Add(item);
                        }
                    }

                    if (attachments != null)
                    {
                        foreach (var item in attachments)
                        {
                            message.Attachments.Add(item);
                        }
                    }

                    AlternateView view = ConvertEmailBodyToAlternateView(mailBody, imagePhysicalPath);

                    message.AlternateViews.Add(view);
                    message.Subject = subject;
                    message.IsBodyHtml = true;

                    if (emailSettings.HostName == "smtp.sendgrid.net")
                    {
                        smtp.UseDefaultCredentials = false;
                        // The SendGrid host always uses the fixed "apikey" credential, as in the
                        // general sender.
                        smtp.Credentials = new NetworkCredential("apikey", "<SENDGRID_API_KEY>");
                    }
                    else if (!string.IsNullOrEmpty(emailSettings.UserName) && !string.IsNullOrEmpty(emailSettings.Password))
                    {
                        smtp.UseDefaultCredentials = false;
                        smtp.Credentials = new NetworkCredential(emailSettings.UserName, emailSettings.Password);
                    }

                    smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtp.EnableSsl = emailSettings.EnableSsl;
                    // As above, this wait is about 24.8 days, so a stalled server blocks the
                    // calling thread for that long.
                    smtp.Timeout = Int32.MaxValue;

                    smtp.Send(message);

                    return true;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.ToString();
                return false;
            }
        }
    }
}
