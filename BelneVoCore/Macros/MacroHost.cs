using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;
using log4net;
using Microsoft.CSharp;

namespace BelneVo.Core.Macros
{
    /// <summary>
    /// Compiles a C# macro and runs it against a context and its browser. Recorded text (plain
    /// statements) becomes the body of Main(); text that declares its own members (it contains
    /// public, private, protected or internal) becomes the class body as it is. Either way the class
    /// derives from MacroScript. A compiled macro is kept by its text, so running it again does not
    /// compile again.
    /// </summary>
    public class MacroHost
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MacroHost));
        private static readonly Dictionary<string, Type> Compiled = new Dictionary<string, Type>();
        private static readonly Regex MembersRegex = new Regex(@"\b(public|private|protected|internal)\s");

        public MacroHost(Context context, MacroProject project)
        {
            Context = context;
            Project = project;
            Errors = new List<string>();
            if (context != null && context.Crawler != null)
                Browser = context.Crawler.Browser;
        }

        public Context Context { get; private set; }

        public MacroProject Project { get; private set; }

        /// <summary>
        /// The browser the macro drives; the context's crawler browser unless set otherwise.
        /// </summary>
        public IAbstractWebBrowser Browser { get; set; }

        /// <summary>
        /// The compiler's errors ("line N: message", lines of the macro text) or the exception of
        /// the last run.
        /// </summary>
        public List<string> Errors { get; private set; }

        /// <summary>
        /// The macro class, or null when the text does not compile (see Errors).
        /// </summary>
        public Type Compile()
        {
            string code = Project == null ? "" : Project.Code ?? "";
            lock (Compiled)
            {
                Type type;
                if (Compiled.TryGetValue(code, out type))
                    return type;
                string body = "#line 1\n" + code + "\n#line default\n";
                if (!MembersRegex.IsMatch(code))
                    body = "public void Main()\n{\n" + body + "}";
                string source = "using System;\nusing System.Collections.Generic;\nusing System.Linq;\nusing System.Windows.Forms;\n"
                    + "using BelneVo.Core.Classes;\nusing BelneVo.Core.Filters;\nusing BelneVo.Core.Macros;\nusing BelneVo.Core.Runtime;\nusing BelneVo.WebBrowser.Base;\n"
                    + "public class BelneVoMacro : MacroScript\n{\n" + body + "}\n";
                var parameters = new CompilerParameters { GenerateInMemory = true };
                parameters.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Core.dll", "System.Drawing.dll", "System.Windows.Forms.dll", "System.Xml.dll",
                    typeof(MacroHost).Assembly.Location, typeof(IAbstractWebBrowser).Assembly.Location, typeof(Utilities.CommonUtils).Assembly.Location });
                CompilerResults results;
                using (var provider = new CSharpCodeProvider())
                {
                    results = provider.CompileAssemblyFromSource(parameters, source);
                }
                Errors.Clear();
                foreach (CompilerError error in results.Errors)
                {
                    if (!error.IsWarning)
                        Errors.Add("line " + error.Line + ": " + error.ErrorText);
                }
                if (Errors.Count > 0)
                    return null;
                type = results.CompiledAssembly.GetType("BelneVoMacro");
                Compiled[code] = type;
                return type;
            }
        }

        public object Run(bool showErrors)
        {
            return Run(showErrors, "Main", new object[0]);
        }

        /// <summary>
        /// Compiles the macro and calls its method with the arguments; gives the method's result,
        /// or null when the macro does not compile or throws (logged, and shown with showErrors).
        /// </summary>
        public object Run(bool showErrors, string methodName, object[] args)
        {
            Type type = Compile();
            if (type == null)
            {
                Report(showErrors, "Macro does not compile:");
                return null;
            }
            var macro = (MacroScript)Activator.CreateInstance(type);
            macro.Context = Context;
            macro.Browser = Browser;
            try
            {
                return type.GetMethod(methodName).Invoke(macro, args);
            }
            catch (TargetInvocationException ex)
            {
                Errors.Add(ex.InnerException.Message);
                Report(showErrors, "Macro failed:");
                return null;
            }
        }

        private void Report(bool show, string title)
        {
            string text = title + Environment.NewLine + string.Join(Environment.NewLine, Errors);
            Log.Error(text);
            if (show)
                MessageBox.Show(text, "Macro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
