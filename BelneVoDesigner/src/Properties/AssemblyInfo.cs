using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("BelneVo.Designer")]
[assembly: AssemblyProduct("BelneVo.Designer")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
// log4net reads its configuration (console, log file and the Log panel) from log4net.config beside the program.
[assembly: log4net.Config.XmlConfigurator(ConfigFile = "log4net.config")]
