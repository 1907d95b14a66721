using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using BelneVo.Utilities;
using BelneVo.WebBrowser.Base;
using log4net;
using Microsoft.Win32;

namespace BelneVo.Core.Common
{
    public static class Utils
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Utils));
        private static readonly Dictionary<Type, XmlSerializer> Serializers = new Dictionary<Type, XmlSerializer>();

        public const string Ie8BrowserClass = "BelneVo.WebBrowser.InternetExplorer8.Ie8WebBrowser";
        public const string Ie9BrowserClass = "BelneVo.WebBrowser.InternetExplorer9.Ie9WebBrowser";
        /// <summary>The developers' address: the Help panel's Contact button and SendLogFile use it.</summary>
        public const string ContactAddress = "info@vendor.example";

        #region XML

        /// <summary>
        /// A serializer for the type that also knows every loaded class derived from the abstract
        /// classes its properties and lists hold (extensions, plugins), so they can be saved.
        /// </summary>
        public static XmlSerializer GetSerializer(Type type)
        {
            lock (Serializers)
            {
                XmlSerializer serializer;
                if (!Serializers.TryGetValue(type, out serializer))
                {
                    serializer = new XmlSerializer(type, GetDerivedTypes(type).ToArray());
                    Serializers[type] = serializer;
                }
                return serializer;
            }
        }

        private static IEnumerable<Type> GetDerivedTypes(Type root)
        {
            var seen = new HashSet<Type>();
            var derived = new HashSet<Type>();
            var todo = new Stack<Type>();
            todo.Push(root);
            while (todo.Count > 0)
            {
                Type type = todo.Pop();
                if (type == null || type.IsPrimitive || type == typeof(string) || !seen.Add(type))
                    continue;
                if (type.IsGenericType)
                    type.GetGenericArguments().ToList().ForEach(todo.Push);
                if (type.IsArray)
                    todo.Push(type.GetElementType());
                if (type.IsInterface || (type.Namespace != null && type.Namespace.StartsWith("System")))
                    continue;
                if (type.IsAbstract)
                {
                    foreach (Type sub in ReflectionUtils.GetAllTypesOf(type, true).Where(t => t.IsPublic || t.IsNestedPublic))
                    {
                        derived.Add(sub);
                        todo.Push(sub);
                    }
                }
                todo.Push(type.BaseType);
                foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(XmlIgnoreAttribute), true))
                        todo.Push(p.PropertyType);
                }
            }
            return derived;
        }

        public static string SerializeObject(object o)
        {
            using (var writer = new StringWriter())
            {
                GetSerializer(o.GetType()).Serialize(writer, o);
                return writer.ToString();
            }
        }

        /// <summary>
        /// The object read from the XML, or null (logged) when the XML is not one.
        /// </summary>
        public static object DeSerializeObject(Type type, string xml)
        {
            try
            {
                using (var reader = new StringReader(xml))
                {
                    return GetSerializer(type).Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Cannot read " + type.Name + " from XML", ex);
                return null;
            }
        }

        /// <summary>
        /// A deep copy made through XML.
        /// </summary>
        public static object Clone(object o)
        {
            return o == null ? null : DeSerializeObject(o.GetType(), SerializeObject(o));
        }

        #endregion

        /// <summary>
        /// Puts the scheme (e.g. "file://") in front of a URL that has none.
        /// </summary>
        public static string SetUrlScheme(string scheme, string url)
        {
            if (string.IsNullOrEmpty(url) || Regex.IsMatch(url, @"^[a-zA-Z][a-zA-Z0-9+.\-]+://"))
                return url;
            return scheme + url;
        }

        #region Keyboard

        [DllImport("user32.dll", EntryPoint = "GetKeyState")]
        private static extern short NativeGetKeyState(int virtualKey);

        /// <summary>
        /// 0x8000 while the key is down, else 0.
        /// </summary>
        public static int GetKeyState(short virtualKey)
        {
            try
            {
                return NativeGetKeyState(virtualKey) & 0x8000;
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No user32 (mono on Linux): the modifier keys are known to Windows Forms.
                Keys modifiers = Control.ModifierKeys;
                Keys key = (Keys)virtualKey;
                bool down = (key == Keys.ShiftKey && (modifiers & Keys.Shift) != 0)
                            || (key == Keys.ControlKey && (modifiers & Keys.Control) != 0)
                            || (key == Keys.Menu && (modifiers & Keys.Alt) != 0);
                return down ? 0x8000 : 0;
            }
        }

        public static bool IsKeyPressed(Keys key)
        {
            return GetKeyState((short)key) > 0;
        }

        #endregion

        #region Attributes

        public static string GetDisplayName(Type type)
        {
            var a = (DisplayNameAttribute)Attribute.GetCustomAttribute(type, typeof(DisplayNameAttribute));
            return a != null ? a.DisplayName : type.Name;
        }

        public static string GetDescription(Type type)
        {
            var a = (DescriptionAttribute)Attribute.GetCustomAttribute(type, typeof(DescriptionAttribute));
            return a != null ? a.Description : "";
        }

        public static string GetCategory(Type type)
        {
            var a = (CategoryAttribute)Attribute.GetCustomAttribute(type, typeof(CategoryAttribute));
            return a != null ? a.Category : "";
        }

        #endregion

        #region Environment

        public static string GetVersion()
        {
            var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return assembly.GetName().Name + " " + assembly.GetName().Version;
        }

        public static string GetOsVersion()
        {
            return Environment.OSVersion + (Environment.Is64BitOperatingSystem ? " (64 bit)" : " (32 bit)");
        }

        /// <summary>
        /// The installed Internet Explorer version from the registry, or "" when there is none.
        /// </summary>
        public static string GetIeVersion()
        {
            try
            {
                using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer"))
                {
                    if (key == null)
                        return "";
                    return (key.GetValue("svcVersion") ?? key.GetValue("Version") ?? "").ToString();
                }
            }
            catch (Exception ex)
            {
                Log.Warn("Cannot read the Internet Explorer version", ex);
                return "";
            }
        }

        /// <summary>
        /// The browser class of the newest IE engine the installed IE supports: IE9 from version 9
        /// on, else IE8.
        /// </summary>
        public static string GetHighestIeBrowserClass()
        {
            int major;
            string version = GetIeVersion();
            int dot = version.IndexOf('.');
            if (int.TryParse(dot < 0 ? version : version.Substring(0, dot), out major) && major >= 9)
                return Ie9BrowserClass;
            return Ie8BrowserClass;
        }

        public static bool IsBlankDocument(IBrowserDocument document)
        {
            return document == null || document.Url == null || document.Url.ToString() == "about:blank";
        }

        public static string GetFolder()
        {
            return CommonUtils.GetFolder();
        }

        /// <summary>
        /// The folder of the programs' log files (the user's application data, "BelneVo").
        /// </summary>
        public static string GetLogFolder()
        {
            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BelneVo");
        }

        /// <summary>
        /// Deletes the crawler processes' log files (BelneVo.Crawler*.log in the log folder).
        /// </summary>
        public static void DeleteCrawlerLogs()
        {
            string folder = GetLogFolder();
            if (!Directory.Exists(folder))
                return;
            foreach (string file in Directory.GetFiles(folder, "BelneVo.Crawler*.log*"))
            {
                try
                {
                    File.Delete(file);
                }
                catch (IOException ex)
                {
                    Log.Warn("Cannot delete " + file, ex);
                }
            }
        }

        /// <summary>
        /// Mails the log file to the developers (ContactAddress) through the mail server, port and sender that the
        /// program's configuration file names (system.net/mailSettings). The file is read while log4net still
        /// writes it; a failed send is logged in one line.
        /// </summary>
        public static void SendLogFile(string fileName)
        {
            try
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (MailMessage message = new MailMessage { Subject = "Log file " + System.IO.Path.GetFileName(fileName), Body = "" })
                using (SmtpClient client = new SmtpClient())
                {
                    message.To.Add(ContactAddress);
                    message.Attachments.Add(new Attachment(stream, System.IO.Path.GetFileName(fileName), "text/plain"));
                    client.Send(message);
                }
                Log.Info("Log file " + fileName + " sent to " + ContactAddress);
            }
            catch (Exception ex)
            {
                Log.Warn("Log file " + fileName + " not sent: " + ex.GetBaseException().Message);
            }
        }

        #endregion
    }
}
