/*
 * Holds progress state for a BackgroundWorker job: records processed, total records, a percentage
 * and an op string.
 */
using System.ComponentModel;

namespace x9View
{
    public class UserContext
    {
        public BackgroundWorker worker;
        public int recordsProcessed;
        public int totalRecords;
        public int percentComplete;
        public string op;

        public UserContext()
        {
            Reset();
        }

        /// <summary>
        /// Clears only the processed count and percentage; worker, totalRecords and op keep their
        /// values.
        /// </summary>
        public void Reset()
        {
            recordsProcessed = 0;
            percentComplete = 0;
        }
    }
}
