/*
 * Runs the builder with configs whose save step points at small servers of the test's own on
 * loopback ports, then checks what those servers received or what the builder logged. Serve
 * accepts one connection, sends a greeting and answers each line through a handler until the
 * handler returns null or a 221 reply. Listen supplies the port that goes into the config. The ftp
 * helper opens a data listener for each upload, and the e-mail test collects the message body; the
 * cloud test uses no server, only a folder named through an environment variable.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The builder's FTP, cloud and e-mail targets, against listeners of the test's own on loopback.
    /// </summary>
    public class SaveTargetTests : IDisposable
    {
        private readonly BuilderTests b = new BuilderTests();

        public void Dispose() => b.Dispose();

        /// <summary>
        /// Serves one client with a line protocol: answer(command, reader, writer) gives the reply,
        /// or null to hang up.
        /// </summary>
        private static Task<int> Serve(TcpListener listener, string greeting, Func<string, StreamReader, StreamWriter, string> answer)
        {
            // Runs on a pool thread so the test thread is free to start the builder that connects;
            // only one client is accepted.
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    // AutoFlush sends each reply at once, since the client waits for it before its
                    // next command; CRLF is the line ending FTP and SMTP use.
                    var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                    writer.WriteLine(greeting);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // The handler may write interim replies or read further lines itself
                        // before returning the final reply.
                        var reply = answer(line, reader, writer);
                        if (reply == null)
                            break;
                        writer.WriteLine(reply);
                        // 221 is the reply to QUIT, after which the client hangs up.
                        if (reply.StartsWith("221"))
                            break;
                    }
                }
                // Stopping frees the port; the int result only gives callers a task they can Wait
                // on.
                listener.Stop();
                return 0;
            });
        }

        private static TcpListener Listen()
        {
            // Port 0 has the system pick a free port, read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }

        /// <summary>
        /// Starts an FTP server that accepts only the given password and appends each upload to
        /// stored as name, colon, content; returns host:port for the Server attribute, without
        /// awaiting the serving task.
        /// </summary>
        private string ftp(string password, StringBuilder stored)
        {
            var control = Listen();
            TcpListener data = null;
            var port = ((IPEndPoint)control.LocalEndpoint).Port;
            Serve(control, "220 ready", (line, reader, writer) =>
            {
                // Only the first word picks the reply; anything unlisted, such as TYPE, gets 200.
                var command = line.Split(' ')[0].ToUpper();
                switch (command)
                {
                    case "USER": return "331 password";
                    // The whole line must match, so password "wrong" gets 530, which the refusal
                    // test expects to see logged as a WebException.
                    case "PASS": return line == "PASS " + password ? "230 in" : "530 Login incorrect.";
                    case "PWD": return "257 \"/\"";
                    case "PASV":
                        data = Listen();
                        var p = ((IPEndPoint)data.LocalEndpoint).Port;
                        // The port goes as high and low bytes: 50000 becomes 195,80, since
                        // 195*256+80 is 50000.
                        return string.Format("227 Entering Passive Mode (127,0,0,1,{0},{1})", p / 256, p % 256);
                    case "STOR":
                        // Substring(5) drops "STOR " and keeps the file name; the upload goes to
                        // the listener opened by the preceding PASV.
                        stored.Append(line.Substring(5)).Append(':');
                        // The 150 reply goes first so the client opens the data connection
                        // AcceptTcpClient waits for; ReadToEnd returns once the client closes it.
                        writer.WriteLine("150 sending");
                        using (var client = data.AcceptTcpClient())
                            stored.Append(new StreamReader(client.GetStream()).ReadToEnd());
                        // The data listener serves one upload, so each STOR needs its own PASV.
                        data.Stop();
                        return "226 done";
                    case "QUIT": return "221 bye";
                    default: return "200 ok";
                }
            });
            return "localhost:" + port;
        }

        [Fact]
        public void FtpUploadsEachExportedReport()
        {
            var stored = new StringBuilder();
            var config = b.Config("<Report Path=\"a.frx\"/><Param Name=\"Year\" Value=\"7\" Type=\"Int32\"/><Export As=\"txt\"/>" +
                "<Save To=\"ftp\" Server=\"" + ftp("secret", stored) + "\" Username=\"u\" Password=\"secret\"/>");
            Assert.Contains("Report saved to FTP: ", BuilderTests.Run(config));
            // Trim drops trailing whitespace after the exported text, which for Year 7 reads "for
            // 7".
            Assert.Equal("a.txt: for 7", stored.ToString().Trim());
        }

        [Fact]
        public void FtpRefusalIsLogged()
        {
            var config = b.Config("<Report Path=\"a.frx\"/><Save To=\"ftp\" Server=\"" + ftp("secret", new StringBuilder()) + "\" Username=\"u\" Password=\"wrong\"/>");
            Assert.Contains("[ERROR] WebException: ", BuilderTests.Run(config));
        }

        [Fact]
        public void CloudStandInsStoreWithTokenAndRefuseWithout()
        {
            // The cloud targets write to subfolders of this folder inside the test's own folder.
            Environment.SetEnvironmentVariable("FASTREPORT_CLOUD_DIR", Path.Combine(b.Dir, "cloud"));
            // Each row: target name, credentials that suffice, the subfolder the upload lands in,
            // and credentials with a part empty or missing.
            var targets = new[] {
                new[] { "googledrive", "Token=\"t\"", "GoogleDrive", "Token=\"\"" },
                new[] { "box", "Token=\"t\"", "Box", "" },
                new[] { "onedrive", "Token=\"t\"", "OneDrive", "" },
                new[] { "dropbox", "TokenKey=\"k\" TokenSecret=\"s\"", "Dropbox", "TokenKey=\"k\"" },
                new[] { "fastreportcloud", "Login=\"me\" Password=\"p\"", "FastReportCloud", "Password=\"p\"" },
            };
            foreach (var t in targets)
            {
                var output = BuilderTests.Run(b.Config("<Report Path=\"a.frx\"/><Export As=\"pdf\"/><Save To=\"" + t[0] + "\" " + t[1] + "/>"));
                Assert.Contains("All tasks completed.", output);
                // The target name is the failure message, telling which row failed.
                Assert.True(File.Exists(Path.Combine(b.Dir, "cloud", t[2], "a.pdf")), t[0]);
                // With lacking credentials the run must log an error instead of completing.
                output = BuilderTests.Run(b.Config("<Report Path=\"a.frx\"/><Save To=\"" + t[0] + "\" " + t[3] + "/>"));
                Assert.Contains("[ERROR] Exception: ", output);
            }
        }

        [Fact]
        public void SendEmailAttachesEveryReportInOneMessage()
        {
            var smtp = Listen();
            var message = new StringBuilder();
            // EHLO gets 250, QUIT 221 and any other command 250; after DATA the handler answers
            // 354 and collects body lines up to the lone dot.
            var served = Serve(smtp, "220 smtp", (line, reader, writer) =>
            {
                if (line.StartsWith("EHLO"))
                    return "250 hi";
                if (line != "DATA")
                    return line == "QUIT" ? "221 bye" : "250 ok";
                writer.WriteLine("354 go on");
                string l;
                while ((l = reader.ReadLine()) != ".")
                    message.AppendLine(l);
                return "250 queued";
            });
            // Two reports split by ';' and one SendEmail element; both CSV attachments must turn
            // up in the single collected message.
            var config = b.Config("<Report Path=\"a.frx;b.frx\"/><Export As=\"csv\"/><SendEmail Address=\"to@example.com\" Subject=\"Reports\" " +
                "Account.Address=\"from@example.com\" Account.Host=\"localhost\" Account.Port=\"" + ((IPEndPoint)smtp.LocalEndpoint).Port + "\"/>");
            Assert.Contains("All tasks completed.", BuilderTests.Run(config));
            // Lets the server thread finish the session before message is read; the result of the
            // wait is not checked.
            served.Wait(5000);
            var text = message.ToString();
            Assert.Contains("Subject: Reports", text);
            Assert.Contains("filename=a.csv", text);
            Assert.Contains("filename=b.csv", text);
        }
    }
}
