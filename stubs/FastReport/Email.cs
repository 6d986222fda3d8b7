// Stand-in for the FastReport .NET reporting library (FastReport.Export.Email): sends the reports,
// each exported as an attachment, in one message through System.Net.Mail.
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Mail;

namespace FastReport.Export.Email
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class EmailSettings
    {
        public string Address { get; set; } = "";
        public string Name { get; set; } = "";
        public string Host { get; set; } = "";
        public int Port { get; set; } = 25;
        public string UserName { get; set; } = "";
        public string Password { get; set; } = "";
        public bool EnableSSL { get; set; }
    }

    public class EmailExport
    {
        [Browsable(false)]
        public ExportBase Export { get; set; }
        public string Address { get; set; } = "";
        public string Subject { get; set; } = "";
        public string MessageBody { get; set; } = "";
        public EmailSettings Account { get; } = new EmailSettings();

        public void SendEmail(params Report[] reports)
        {
            using (var message = new MailMessage())
            {
                message.From = new MailAddress(Account.Address, Account.Name);
                message.To.Add(Address);
                message.Subject = Subject;
                message.Body = MessageBody;
                foreach (var report in reports)
                    message.Attachments.Add(new Attachment(new MemoryStream(report.ExportToBytes(Export)), report.ExportFileName(Export)));
                using (var client = new SmtpClient(Account.Host, Account.Port))
                {
                    client.EnableSsl = Account.EnableSSL;
                    if (!string.IsNullOrEmpty(Account.UserName))
                        client.Credentials = new NetworkCredential(Account.UserName, Account.Password);
                    client.Send(message);
                }
            }
        }
    }
}
