/*
 * Emails all loaded reports in one call, wrapping the builder's chosen export and reading the
 * message settings from the sendemail item's attributes; it runs last, after saving.
 */
using FastReport.Export.Email;

namespace FastReport.Builder.Commands
{
    class SendEmailCommand : Command
    {
        public SendEmailCommand()
        {
            Name = "sendemail";
            Run = () =>
            {
                EmailExport email = new EmailExport();
                email.Export = Builder.Export;
                var reader = new Utils.FRReader(null, Params.Xml);
                reader.Read(email);

                // Copies the reports in list order into the array SendEmail takes.
                Report[] reports = new Report[Builder.Reports.Count];
                for (int i = 0; i < Builder.Reports.Count;i++)
                    reports[i] = Builder.Reports[i].Report;

                email.SendEmail(reports);

                foreach (var r in Builder.Reports)
                {
                    Logger.Log("Report sended by email: " + r.Path);
                }
            };
        }
    }
}
