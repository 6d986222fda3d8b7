/*
 * Runs the Builder executable under mono as a separate process, against configuration files
 * written into a per-test temporary folder, and checks its console output, its log file and the
 * report files it writes. xUnit creates a fresh instance for each test, so the constructor creates
 * the folder holding two report files and Dispose deletes it. Config always overwrites the single
 * c.fcx, so a test that needs another config must move the first one away. Run quotes each
 * argument and returns what the process wrote to standard output, so the assertions work on text
 * rather than on exit codes.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs Builder.exe as a user does, on report files written to a fresh folder.
    /// </summary>
    public class BuilderTests : IDisposable
    {
        /// <summary>
        /// Declares Year and Title in its dictionary and prints both through one text object, so
        /// Year=2023 and Title=Sales give "Sales for 2023".
        /// </summary>
        public const string ReportA = @"<Report><Dictionary><Parameter Name=""Year""/><Parameter Name=""Title""/></Dictionary>
<ReportPage Name=""Page1""><ReportTitleBand><TextObject Text=""[Title] for [Year]""/></ReportTitleBand></ReportPage></Report>";
        /// <summary>
        /// Has no dictionary and binds a data band to a Customers source;
        /// XmlDataSourcePrintsRowsThroughDataBand expects its title "B [Year]" to come out
        /// literally.
        /// </summary>
        public const string ReportB = @"<Report><ReportPage Name=""Page1""><ReportTitleBand><TextObject Text=""B [Year]""/></ReportTitleBand>
<DataBand DataSource=""Customers""><TextObject Text=""[Customers.Name] of [Customers.City]""/></DataBand></ReportPage></Report>";

        /// <summary>
        /// The GUID in "N" form gives each instance its own folder, and every helper below builds
        /// its paths from this one.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "builder-tests-" + Guid.NewGuid().ToString("N"));

        public BuilderTests()
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Path.Combine(Dir, "a.frx"), ReportA);
            // b.frx differs from a.frx only in "for" becoming "of", so
            // RunSavesPreparedReportsAndLog can tell the two outputs apart.
            File.WriteAllText(Path.Combine(Dir, "b.frx"), ReportA.Replace("for", "of"));
        }

        public void Dispose()
        {
            // The recursive delete also removes the output subfolders and log files that the
            // builder created inside Dir.
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Wraps items in a Config root behind an XML declaration. Returns the path of c.fcx, which
        /// the builder's log then sits beside as c.fcx-log.txt.
        /// </summary>
        public string Config(string items)
        {
            var path = Path.Combine(Dir, "c.fcx");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Config>" + items + "</Config>");
            return path;
        }

        /// <summary>
        /// Shorthand that always turns MONO_IOMAP on.
        /// </summary>
        public static string Run(params string[] args) => Run(true, args);

        /// <summary>
        /// Without MONO_IOMAP, Mono takes a backslash as part of a name, as a system with '/' paths does.
        /// </summary>
        public static string Run(bool ioMap, params string[] args)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Builder.exe");
            // Each argument is wrapped in double quotes, so a path with spaces stays a single
            // argument.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\"")))
            {
                // UseShellExecute must be false for standard output to be redirected and for the
                // environment variables set below to apply.
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            // Removing the variable first drops any value inherited from the test runner, so ioMap
            // false really runs without it.
            info.EnvironmentVariables.Remove("MONO_IOMAP");
            if (ioMap)
                info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(info))
            {
                // Reading asynchronously before waiting keeps the child from blocking on a full
                // output pipe while the test waits for it to exit.
                var output = process.StandardOutput.ReadToEndAsync();
                // After 60 seconds the process is killed and the output collected so far is
                // returned, so a hang shows up as a failed assertion rather than a stuck test.
                if (!process.WaitForExit(60000))
                    process.Kill();
                return output.Result;
            }
        }

        /// <summary>
        /// name may use '/' separators, as in "out/a.fpx".
        /// </summary>
        public string Read(string name) => File.ReadAllText(Path.Combine(Dir, name));

        /// <summary>
        /// Values are given as strings with their type names; with a.frx they print "Sales for
        /// 2023".
        /// </summary>
        const string Params = "<Param Name=\"Year\" Value=\"2023\" Type=\"Int32\"/><Param Name=\"Title\" Value=\"Sales\" Type=\"String\"/>";

        [Fact]
        public void NoArgumentPrintsHint()
        {
            // With no arguments the builder prints a usage hint.
            Assert.Contains("specify path to the config file", Run());
        }

        [Fact]
        public void RunSavesPreparedReportsAndLog()
        {
            // Report Path takes several files separated by ';', and each one is prepared to
            // out/<name>.fpx.
            var config = Config("<Report Path=\"a.frx;b.frx\"/>" + Params + "<Save To=\"folder\" Path=\"out\"/>");
            // MONO_IOMAP is off here; every path in this config is relative and has no backslash,
            // so it must resolve without mapping.
            var output = Run(false, config);
            Assert.Contains("All tasks completed.", output);
            Assert.Contains("<text>Sales for 2023</text>", Read("out/a.fpx"));
            Assert.Contains("<text>Sales of 2023</text>", Read("out/b.fpx"));
            Assert.Contains("All tasks completed.", Read("c.fcx-log.txt"));
        }

        [Fact]
        public void FlagsSilenceConsoleAndFileLog()
        {
            // The wildcard picks up both a.frx and b.frx in the config's folder.
            var config = Config("<Report Path=\"*.frx\"/><Save To=\"folder\" Path=\"out\"/>");
            // With both flags nothing reaches standard output, so the whole output equals "", and
            // no log file is written.
            Assert.Equal("", Run(config, "--no-console-log", "--no-file-log"));
            Assert.True(File.Exists(Path.Combine(Dir, "out", "b.fpx")));
            Assert.False(File.Exists(config + "-log.txt"));
        }

        [Fact]
        public void ErrorsAreLoggedWithTheirType()
        {
            var config = Config("<Report Path=\"missing.frx\"/>");
            // Errors reach the console as [ERROR], then the exception type name, then the message;
            // a missing config file is reported the same way.
            Assert.Contains("[ERROR] BuilderException: Cannot find report file: \"missing.frx\"", Run(config));
            Assert.Contains("[ERROR] BuilderException: Can't find configuration file", Run(config + ".none"));
        }

        [Fact]
        public void CommandLineOverridesAndAddsItems()
        {
            // c.fcx is written and then renamed, so the builder can only reach this config through
            // --config-path.
            var other = Config("<Report Path=\"a.frx\"/>" + Params);
            File.Move(other, Path.Combine(Dir, "other.fcx"));
            // --param-value changes Year from 2023 to 2024, and --save-to and --save-path add a
            // save step that the config lacks.
            var output = Run("--config-path=" + Path.Combine(Dir, "other.fcx"), "--param-value=2024", "--save-to=folder", "--save-path=out");
            Assert.Contains("All tasks completed.", output);
            Assert.Contains("<text>Sales for 2024</text>", Read("out/a.fpx"));
            // Putting --param-value before --config-path gives the same kind of result, this time
            // with 2025.
            Run("--param-value=2025", "--config-path=" + Path.Combine(Dir, "other.fcx"), "--save-to=folder", "--save-path=out");
            Assert.Contains("<text>Sales for 2025</text>", Read("out/a.fpx"));
        }

        [Fact]
        public void ParameterErrors()
        {
            // A type name outside the supported set is rejected, and the message names that type.
            Assert.Contains("[ERROR] BuilderException: Can't read \"Year\" parameter, unsupported data type: \"Object\"",
                Run(Config("<Report Path=\"a.frx\"/><Param Name=\"Year\" Value=\"1\" Type=\"Object\"/>")));
            // Lower-case "int32" is not reported as unsupported, so this failure comes from
            // reading the value "x".
            Assert.Contains("[ERROR] BuilderException: Can't read \"Year\" parameter: ",
                Run(Config("<Report Path=\"a.frx\"/><Param Name=\"Year\" Value=\"x\" Type=\"int32\"/>")));
        }

        [Fact]
        public void DoubleParameterTakesCommaOrDot()
        {
            // "3,5", written with a decimal comma, is read as 3.5 and printed with a dot.
            Run(Config("<Report Path=\"a.frx\"/><Param Name=\"Year\" Value=\"3,5\" Type=\"Double\"/><Save To=\"folder\" Path=\"out\"/>"));
            Assert.Contains("for 3.5<", Read("out/a.fpx"));
        }

        [Fact]
        public void XmlDataSourcePrintsRowsThroughDataBand()
        {
            // b.frx is overwritten with ReportB for this test only.
            File.WriteAllText(Path.Combine(Dir, "b.frx"), ReportB);
            File.WriteAllText(Path.Combine(Dir, "data.xml"), "<Data><Customers><Name>Ann</Name><City>Oslo</City></Customers><Customers><Name>Bob</Name><City>Riga</City></Customers></Data>");
            // ConnectionName picks the source kind and ConnectionString gives the file after
            // XmlFile=; each Customers element becomes a row of the Customers source.
            var output = Run(Config("<Report Path=\"b.frx\"/><Datasource ConnectionName=\"xml\" ConnectionString=\"XmlFile=" + Path.Combine(Dir, "data.xml") + "\"/>" +
                "<Export As=\"txt\"/><Save To=\"folder\" Path=\"out\"/>"));
            Assert.Contains("Data source loaded: xml", output);
            // The text export writes the title, then one line per Customers row in file order,
            // then an empty final line.
            Assert.Equal(new[] { "B [Year]", "Ann of Oslo", "Bob of Riga", "" }, File.ReadAllLines(Path.Combine(Dir, "out", "b.txt")));
        }

        [Fact]
        public void ExportChoosesFormatAndExtension()
        {
            // The export kind sets the file extension, so csv gives a.csv.
            Run(Config("<Report Path=\"a.frx\"/>" + Params + "<Export As=\"csv\"/><Save To=\"folder\" Path=\"out\"/>"));
            Assert.StartsWith("Sales for 2023", Read("out/a.csv"));
            Run(Config("<Report Path=\"a.frx\"/><Export As=\"image\" ImageFormat=\"Png\"/><Save To=\"folder\" Path=\"png\"/>"));
            Assert.True(File.Exists(Path.Combine(Dir, "png", "a.png")));
            // Without ImageFormat, the image export writes a.jpg.
            Run(Config("<Report Path=\"a.frx\"/><Export As=\"image\"/><Save To=\"folder\" Path=\"jpg\"/>"));
            Assert.True(File.Exists(Path.Combine(Dir, "jpg", "a.jpg")));
        }

        [Fact]
        public void UnknownNamesAreLoggedAndAnUnknownSaveTargetFails()
        {
            // All three unknown names are checked in a single run.
            var output = Run(Config("<Report Path=\"a.frx\"/><Export As=\"zip\"/><Save To=\"moon\"/><Datasource ConnectionName=\"csv\"/>"));
            Assert.Contains("Unknown export \"zip\"", output);
            // An unknown export or data source is only logged, while an unknown save target is
            // logged as a BuilderException and the run never reports completion.
            Assert.Contains("[ERROR] BuilderException: Unknown save target 'moon'", output);
            Assert.Contains("Unknown data source: csv", output);
            Assert.DoesNotContain("All tasks completed.", output);
        }
    }
}
