using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelneVo.Core.Runtime;
using log4net;
using log4net.Core;

namespace BelneVo.Tests
{
    /// <summary>Runs the programs in a domain of their own and drives their windows: acts on every modal dialog once it
    /// is up, and waits while the windows' messages run.</summary>
    static class Ui
    {
        /// <summary>Runs the test in an application domain whose base folder is the programs' folder (or a copy of it),
        /// where they find their data files, and whose process-wide objects (runtime, modes, main window) start afresh,
        /// as in a program just started, with the given application configuration file. The domain is not unloaded: mono
        /// aborts unloading one that has used WCF.</summary>
        public static void InProgramDomain(Action test, string folder = null, string config = null)
        {
            // Mono leaves an assembly that another domain loaded first out of this domain's GetAssemblies(), where the
            // tests' own reflection over loaded types (plugins, jobs) looks: so this domain loads them first.
            typeof(Ui).Assembly.GetReferencedAssemblies().ToList().ForEach(name => Assembly.Load(name));
            var domain = AppDomain.CreateDomain("Program", null, new AppDomainSetup { ApplicationBase = folder ?? Path.GetDirectoryName(typeof(Ui).Assembly.Location), ConfigurationFile = config });
            ((Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName)).Run(test);
        }

        class Runner : MarshalByRefObject
        {
            public void Run(Action test)
            {
                // Quiet, as the tests' own domain: the designer would log to the console.
                LogManager.GetRepository().Threshold = Level.Off;
                try
                {
                    test();
                }
                catch (Exception ex)
                {
                    // xunit's exceptions cannot leave the domain.
                    throw new Exception(ex.ToString());
                }
                finally
                {
                    // The program ends: its job processors stop and its windows go.
                    RuntimeFactory.GetRuntime()?.Stop();
                    Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Dispose());
                }
            }
        }

        public static IDisposable OnDialog(Action<Form> act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(act);
            timer.Start();
            return timer;
        }

        public static bool Until(Func<bool> done)
        {
            for (int i = 0; i < 300 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return done();
        }
    }
}
