/*
 * Outcome of one job: its id, an overall ResultState, and lists of errors and produced files.
 * ResultFile describes one produced file by id, name, size and type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelneVo.Shared
{
    [DataContract]
    public class JobResult
    {
        [DataMember]
        public long JobId { get; set; }
        
        [DataMember]
        public ResultState State { get; set; }
        
        [DataMember]
        public List<JobError> Errors { get; set; }

        [DataMember]
        public List<ResultFile> Files { get; set; }

        public JobResult()
        {
            // Empty lists let callers add errors and files without null checks; a deserialized
            // result has lists only when the data includes them.
            State = ResultState.None;
            Errors = new List<JobError>();
            Files = new List<ResultFile>();
        }
    }

    [DataContract]
    public class ResultFile
    {
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// An int, so sizes above int.MaxValue, about 2 GB, cannot be held.
        /// </summary>
        [DataMember]
        public int Size { get; set; }
        [DataMember]
        public string Type { get; set; }

        public ResultFile()
        {
            // Each new ResultFile gets a fresh GUID string, so separately built files get distinct
            // Ids unless one is assigned.
            Id = Guid.NewGuid().ToString();
        }
    }
}
