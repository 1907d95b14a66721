using System;
using System.Collections.Generic;

namespace BelneVo.Core.Runtime.Jobs
{
    [Serializable]
    public class JobProcessorList : List<JobProcessor>
    {
        /// <summary>
        /// The processor of that name, or null.
        /// </summary>
        public JobProcessor this[string name]
        {
            get { return Find(p => p.Name == name); }
        }

        /// <summary>
        /// Initialises every processor; true only if all could be.
        /// </summary>
        public bool Init(Context context)
        {
            bool ok = true;
            ForEach(p => ok &= p.Init(context));
            return ok;
        }

        public void StartAll()
        {
            ForEach(p => p.Start());
        }
    }
}
