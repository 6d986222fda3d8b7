/*
 * Shared read-only strings: a config file extension, a task namespace and an executable name.
 */
namespace FastReport.Scheduler {
	internal static class Global
	{
		public static readonly string ConfigFileExtension = "fcx";
		public static readonly string TaskNameSpace = "FastReport";
		public static readonly string BuilderExecutableName = "Builder.exe";
	}
}
