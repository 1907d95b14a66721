/*
 * A versioned configuration file record holding its metadata and raw content, exchanged as a data
 * contract through public fields. New instances default to Private = 1, and the copy constructor
 * duplicates every field from another record. ToString gives a short label built from name,
 * version and GUID.
 */
using System;
using System.Runtime.Serialization;

namespace BelneVo.Shared.Configuration
{
    [DataContract]
    public class ConfigFile
    {
        [DataMember]
        public int Id;
        [DataMember]
        public int PrevId;
        [DataMember]
        public int Version;
        [DataMember]
        public string FileName;
        [DataMember]
        public string Title; 	
        [DataMember]
        public string Description; 		
        [DataMember]
        public string Guid;
        [DataMember]
        public string RootGuid;
        [DataMember]
        public long Size;
        [DataMember]
        public DateTime Created;
        [DataMember]
        public DateTime Modified;
        [DataMember]
        public DateTime Loaded;
        [DataMember]
        public DateTime Deleted;
        [DataMember]
        public int LoadCount;
        [DataMember]
        public byte[] Data;
        [DataMember]
        public string Tags;
        [DataMember]
        public int UserId;
        [DataMember]
        public string Type;
        [DataMember]
        public int Private;
        [DataMember]
        public DateTime Published;
        [DataMember]
        public int Active;

        public ConfigFile()
        {
            // Only this constructor sets Private to 1; every other field starts at its type
            // default, with DateTime fields at DateTime.MinValue.
            Private = 1;
        }

        public ConfigFile(ConfigFile configFile)
        {
            // A null source returns early with all fields at type defaults, so Private is 0 here
            // rather than 1, because this constructor does not chain to the parameterless one.
            if (configFile == null)
                return;

            Id = configFile.Id;
            PrevId = configFile.PrevId;
            Version = configFile.Version;
            FileName = configFile.FileName;
            Title = configFile.Title;
            Description = configFile.Description;
            Guid = configFile.Guid;
            RootGuid = configFile.RootGuid;
            Size = configFile.Size;
            Created = configFile.Created;
            Modified = configFile.Modified;
            Loaded = configFile.Loaded;
            Deleted = configFile.Deleted;
            LoadCount = configFile.LoadCount;
            // The byte array is shared, not copied, so changing its contents through either record
            // affects both.
            Data = configFile.Data;
            Tags = configFile.Tags;
            UserId = configFile.UserId;
            Type = configFile.Type;
            Private = configFile.Private;
            Published = configFile.Published;
            Active = configFile.Active;
        }


        public override string ToString()
        {
            // FileName "site.xml", Version 3 and Guid "g1" give "site.xml rev.3 (g1)"; null
            // strings appear as empty text.
            return FileName + " rev." + Version + " (" + Guid + ")";
        }
    }
}
