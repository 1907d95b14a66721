/*
 * Captures a snapshot of the host machine for sending as a data contract or as XML: a persistent
 * client GUID, machine and OS names, processor count, runtime version and memory totals. The
 * parameterless constructor gets the GUID from the registry through GetUniqueClientId, then
 * queries WMI and reads each memory figure through GetIntValue. Every new Client therefore touches
 * the registry and WMI. DataContractSerializer creates instances without running constructors, so
 * a received Client holds only the values that were sent.
 */
using System;
using System.Management;
using System.Xml.Serialization;
using log4net;
using System.Runtime.Serialization;
using Microsoft.Win32;

namespace BelneVo.Shared
{
    [Serializable]
    [DataContract]
    public sealed class Client
    {
        [XmlAttribute]

        [DataMember]
        public string Id { get; set; }
        private static readonly ILog Log = LogManager.GetLogger(typeof(Client));

        [XmlAttribute]

        [DataMember]
        public Int64 DbId { get; set; }

        [XmlAttribute]

        [DataMember]
        public string MachineName { get; set; }

        [XmlAttribute]

        [DataMember]
        public string OsVersion { get; set; }

        [XmlAttribute]
        [DataMember]
        public Int32 ProcessorCount { get; set; }

        [XmlAttribute]

        [DataMember]
        public string ClrVersion { get; set; }

        /// <summary>
        /// Without XmlAttribute, XmlSerializer writes this as a child element rather than an
        /// attribute; the constructor never sets it.
        /// </summary>
        [DataMember]
        public string RuntimeConfigurationXml { get; set; }

        [XmlAttribute]
        [DataMember]
        public Int64 TotalPageFileSpace { get; set; }

        [XmlAttribute]
        [DataMember]
        public Int64 TotalPhysicalMemory { get; set; }

        [XmlAttribute]
        [DataMember]
        public Int64 TotalVirtualMemory { get; set; }

        [XmlAttribute]
        [DataMember]
        public Int64 AvailableVirtualMemory { get; set; }

        /// <summary>
        /// The constructor sets neither storage field nor DbId, so these carry only values assigned
        /// by callers or received data.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public Int64 AvailableStorageInBytes { get; set; }

        [XmlAttribute]
        [DataMember]
        public Int64 TotalStorageInBytes { get; set; }

        /// <summary>
        /// Normalises a WMI property to long: an int is widened, a ulong is cast, and any other
        /// type, null included, yields 0.
        /// </summary>
        private static long GetIntValue(ManagementObject mgmtObj, string propertyName)
        {
            object value = mgmtObj.GetPropertyValue(propertyName);
            if (value is int)
                return (int) value;
            if (value is ulong)
                return (long) (ulong) value;
            return 0;
        }

        public Client()
        {
            // The Id is resolved before any WMI work, so it is set even when the query below
            // fails.
            Id = GetUniqueClientId();
            MachineName = Environment.MachineName;
            OsVersion = Environment.OSVersion.VersionString;
            ProcessorCount = Environment.ProcessorCount;
            ClrVersion = Environment.Version.ToString();

            try
            {
                ObjectQuery osQuery = new ObjectQuery("SELECT * FROM Win32_OperatingSystem");
                ManagementObjectSearcher osSearcher = new ManagementObjectSearcher(osQuery);
                // If the query returns several objects, each overwrites the four fields and the
                // last one wins; values are stored as WMI reports them, with no unit conversion.
                foreach (ManagementObject obj in osSearcher.Get())
                {
                    TotalPageFileSpace = GetIntValue(obj, "TotalSwapSpaceSize");
                    TotalPhysicalMemory = GetIntValue(obj, "TotalVisibleMemorySize");  
                    TotalVirtualMemory = GetIntValue(obj, "TotalVirtualMemorySize");
                    AvailableVirtualMemory = GetIntValue(obj, "FreeVirtualMemory");                   
                }
            }
            catch (Exception ex)
            {
                // A failure part-way through keeps the fields already assigned and leaves the rest
                // at 0.
                Log.Error("", ex);
            }
        }

        /// <summary>
        /// Returns the GUID stored under HKLM, creating the key and the value the first time.
        /// An existing value is read without write access; if HKLM cannot be written, the GUID is
        /// kept under HKCU instead, and "" is returned only when both fail.
        /// </summary>
        private static string GetUniqueClientId()
        {
            string id = "";

            try
            {
                RegistryKey readKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\BelneVo.com\\BelneVo");
                if (readKey != null && readKey.GetValue("UniqueClientId") is string)
                    return (string) readKey.GetValue("UniqueClientId");
                // Reached when the key or value is absent or the value is not a string; this open
                // asks for write access, which can throw without rights and send control to the
                // per-user fallback.
                RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\BelneVo.com\\BelneVo", true);
                if (key == null)
                    key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\BelneVo.com\\BelneVo", RegistryKeyPermissionCheck.ReadWriteSubTree);                
                if (key == null)
                {
                    Log.Error("Cannot open registry key: SOFTWARE\\BelneVo.com\\BelneVo");
                    return id;
                }
                object val = key.GetValue("UniqueClientId");
                // Only a null value produces a new GUID; a non-string value fails the cast below,
                // and that exception also leads to the per-user fallback.
                if (val == null)
                {                    
                    id = Guid.NewGuid().ToString();
                    key.SetValue("UniqueClientId", id);                    
                }
                else
                {
                    id = (string) val;
                }
            }
            catch (Exception ex)
            {
                // Any failure above, such as lacking write access to HKLM or a value of the wrong
                // type, ends here and the per-user key is tried instead.
                Log.Error("", ex);
                try
                {
                    // CreateSubKey opens the key if it exists or creates it, so a per-user GUID
                    // saved on an earlier run is reused.
                    RegistryKey userKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\BelneVo.com\\BelneVo");
                    // A missing or non-string value is treated as absent and replaced by a newly
                    // generated GUID.
                    id = userKey.GetValue("UniqueClientId") as string ?? "";
                    if (id == "")
                    {
                        id = Guid.NewGuid().ToString();
                        userKey.SetValue("UniqueClientId", id);
                    }
                }
                catch (Exception userEx)
                {
                    Log.Error("", userEx);
                }
            }

            return id;
        }
    }
}
