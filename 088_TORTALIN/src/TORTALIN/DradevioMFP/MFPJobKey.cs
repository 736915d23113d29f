/*
 * Identifies an MFP job by its IP address and job ID, with value equality so the key works in
 * hashed collections.
 */
using System;

namespace TORTALIN.DradevioMFP
{
    public class MFPJobKey : IEquatable<MFPJobKey>
    {
        public string IpAddress { get; set; }
        public string JobId { get; set; }

        public MFPJobKey(string ipAddress, string jobId)
        {
            IpAddress = ipAddress;
            JobId = jobId;
        }

        public override int GetHashCode()
        {
            // Hashes the joined text. For example, IP "A" with job "7" gives "A-7", so equal keys
            // always produce equal hashes.
            return string.Format("{0}-{1}", this.IpAddress, this.JobId).GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != this.GetType())
                return false;
            return this.Equals((MFPJobKey)obj);
        }

        /// <summary>
        /// Both strings are compared ordinally and case-sensitively.
        /// </summary>
        public bool Equals(MFPJobKey other)
        {
            if (other.IpAddress == this.IpAddress &&
                other.JobId == this.JobId)
                return true;
            return false;
        }
    }
}
