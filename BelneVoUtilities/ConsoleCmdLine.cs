using System;
using System.Collections.Generic;

namespace BelneVo.Utilities
{
    /// <summary>
    /// A named command-line parameter, given as "-name value" or "/name value".
    /// </summary>
    public abstract class CmdLineParameter
    {
        protected CmdLineParameter(string name, bool required, string description)
        {
            Name = name;
            Required = required;
            Description = description;
        }

        public string Name { get; private set; }
        public bool Required { get; private set; }
        public string Description { get; private set; }
        public bool Exists { get; private set; }

        internal void SetValue(string text)
        {
            Exists = true;
            Parse(text);
        }

        protected abstract void Parse(string text);
    }

    public class CmdLineString : CmdLineParameter
    {
        public CmdLineString(string name, bool required, string description) : base(name, required, description)
        {
        }

        /// <summary>
        /// The value given, or null when the parameter is absent.
        /// </summary>
        public string Value { get; private set; }

        protected override void Parse(string text)
        {
            Value = text;
        }
    }

    /// <summary>
    /// Parses the command line into the registered parameters. Arguments that name no registered
    /// parameter are ignored, so the program's own path (the first item of
    /// Environment.GetCommandLineArgs) may be passed along.
    /// </summary>
    public class ConsoleCmdLine
    {
        private readonly Dictionary<string, CmdLineParameter> _parameters = new Dictionary<string, CmdLineParameter>(StringComparer.OrdinalIgnoreCase);

        public void RegisterParameter(CmdLineParameter parameter)
        {
            _parameters[parameter.Name] = parameter;
        }

        /// <summary>
        /// Returns false when a required parameter is missing or a parameter has no value.
        /// </summary>
        public bool Parse(string[] args)
        {
            bool ok = true;
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                CmdLineParameter parameter;
                if (arg.Length < 2 || (arg[0] != '-' && arg[0] != '/') || !_parameters.TryGetValue(arg.Substring(1), out parameter))
                    continue;
                if (i + 1 >= args.Length)
                {
                    ok = false;
                    continue;
                }
                parameter.SetValue(args[++i]);
            }
            foreach (CmdLineParameter parameter in _parameters.Values)
                if (parameter.Required && !parameter.Exists)
                    ok = false;
            return ok;
        }
    }
}
