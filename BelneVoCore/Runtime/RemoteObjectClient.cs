using System;
using System.Diagnostics;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;
using BelneVo.Utilities;
using log4net;

namespace BelneVo.Core.Runtime
{
    /// <summary>
    /// What a crawler process serves to the program that started it.
    /// </summary>
    public interface IRemoteCrawlerProcess
    {
    }

    /// <summary>
    /// Starts a program and reaches the object it serves over IPC remoting at
    /// "ipc://" + uriTemplate (with {Process.Id} its process id) + "/" + objectName.
    /// </summary>
    public class RemoteObjectClient
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(RemoteObjectClient));
        private static bool _channelRegistered;

        private readonly string _uriTemplate;
        private readonly string _objectName;
        private readonly string _exePath;
        private readonly string _arguments;

        public RemoteObjectClient(string uriTemplate, string objectName, string exePath, string arguments)
        {
            _uriTemplate = uriTemplate;
            _objectName = objectName;
            _exePath = exePath;
            _arguments = arguments;
        }

        /// <summary>
        /// How long GetObject waits for the object to answer.
        /// </summary>
        public int WaitMs { get; set; }

        /// <summary>
        /// Raised when the program ends.
        /// </summary>
        public event EventHandler Stopped;

        /// <summary>
        /// Starts the program and gives its object once it answers; null when the program ends or
        /// the object does not answer within WaitMs.
        /// </summary>
        public T GetObject<T>() where T : class
        {
            var process = Process.Start(new ProcessStartInfo(CommonUtils.GetFileName(_exePath), _arguments) { UseShellExecute = false });
            process.EnableRaisingEvents = true;
            process.Exited += delegate
            {
                var handler = Stopped;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            };
            lock (typeof(RemoteObjectClient))
            {
                if (!_channelRegistered)
                    ChannelServices.RegisterChannel(new IpcClientChannel(), false);
                _channelRegistered = true;
            }
            string url = "ipc://" + _uriTemplate.Replace("{Process.Id}", process.Id.ToString()) + "/" + _objectName;
            DateTime end = DateTime.Now.AddMilliseconds(WaitMs);
            do
            {
                try
                {
                    var remote = (T)Activator.GetObject(typeof(T), url);
                    remote.ToString();
                    return remote;
                }
                catch (Exception)
                {
                    // Not served yet.
                    Thread.Sleep(200);
                }
            } while (DateTime.Now < end && !process.HasExited);
            Log.Error("No answer from " + url);
            return null;
        }
    }
}
