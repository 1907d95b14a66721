/*
 * One error record attached to a job result, built by hand or from a caught exception.
 */
using System;
using System.Runtime.Serialization;

namespace BelneVo.Shared
{
    [DataContract]
    public class JobError
    {
        [DataMember]
        public int Code  { get; set; }

        [DataMember]
        public string Message           { get; set; }

        [DataMember]
        public string Severity         { get; set; }

        [DataMember]
        public string StackTrace { get; set; }

        [DataMember]
        public DateTime Time { get; set; }  

        public JobError()
        {            
        }

        public JobError(Exception x, string severity)
        {
            // Code is not taken from the exception and stays 0; a null exception throws
            // NullReferenceException when Message is read.
            Severity = severity;
            
            Message = x.Message;
            
            // StackTrace is null for an exception that was created but never thrown.
            StackTrace = x.StackTrace;
            
            // Local time, not UTC.
            Time = DateTime.Now;            
        }
    }
}
