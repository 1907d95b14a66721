using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using BelneVo.Shared;
using log4net;

namespace BelneVo.Core.JobStorages
{
    /// <summary>
    /// Keeps jobs as files in a folder: "id.job" while waiting, "id.run" once handed out, and
    /// "id.result" with the outcome. Several processes can share the folder.
    /// </summary>
    [Serializable]
    public class FileJobStorage : JobStorage
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(FileJobStorage));

        public FileJobStorage()
        {
            Folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BelneVo", "Jobs");
        }

        public string Folder { get; set; }

        private string GetFileName(long id, string extension)
        {
            return System.IO.Path.Combine(Folder, id + extension);
        }

        /// <summary>
        /// A new job gets an id (and its time) here.
        /// </summary>
        public override string StoreJob(Job job)
        {
            try
            {
                Directory.CreateDirectory(Folder);
                lock (typeof(FileJobStorage))
                {
                    if (job.Id == 0)
                        job.Id = DateTime.Now.Ticks;
                    while (Directory.GetFiles(Folder, job.Id + ".*").Length > 0)
                        job.Id++;
                    if (job.Time == DateTime.MinValue)
                        job.Time = DateTime.Now;
                    // Written under another name first, so a reader never sees half a job.
                    string temp = GetFileName(job.Id, ".tmp");
                    Write(temp, job, typeof(Job));
                    File.Move(temp, GetFileName(job.Id, ".job"));
                }
                return job.Id.ToString();
            }
            catch (Exception ex)
            {
                Log.Error("Cannot store " + job, ex);
                return null;
            }
        }

        public override Job GetJob(string processorType)
        {
            if (!Directory.Exists(Folder))
                return null;
            foreach (string file in Directory.GetFiles(Folder, "*.job").OrderBy(f => f))
            {
                Job job;
                try
                {
                    using (XmlReader reader = XmlReader.Create(file))
                        job = (Job)new DataContractSerializer(typeof(Job)).ReadObject(reader);
                }
                catch (Exception ex)
                {
                    Log.Error("Unreadable job file set aside: " + file, ex);
                    File.Move(file, System.IO.Path.ChangeExtension(file, ".bad"));
                    continue;
                }
                if (!string.IsNullOrEmpty(job.ProcessorType) && job.ProcessorType != processorType)
                    continue;
                try
                {
                    File.Move(file, System.IO.Path.ChangeExtension(file, ".run"));
                }
                catch (IOException)
                {
                    // Another processor took it first.
                    continue;
                }
                return job;
            }
            return null;
        }

        public override void SetJobResult(Job job, JobResult result)
        {
            Write(GetFileName(job.Id, ".result"), result, typeof(JobResult));
            File.Delete(GetFileName(job.Id, ".run"));
        }

        private static void Write(string file, object o, Type type)
        {
            using (XmlWriter writer = XmlWriter.Create(file, new XmlWriterSettings { Indent = true }))
                new DataContractSerializer(type).WriteObject(writer, o);
        }
    }
}
