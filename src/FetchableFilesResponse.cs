using System;
using System.Collections.Generic;
using System.Linq;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// List of files the client can fetch, with the reply status.
    /// </summary>
    class FetchableFilesResponse : IFetchableFilesResponse
    {

        /// <summary>
        /// The getter of status
        /// </summary>
        public String Status { get; set; }

        /// <summary>
        /// Is the status "OK"
        /// </summary>
        /// <returns>True if the status is "OK" else return false</returns>
        public bool IsOk()
        {
            // Case-insensitive; a null Status throws.
            if (this.Status.ToLower() == "ok")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The referance to the count
        /// </summary>
        public int Count
        {
            // Throws when Files is null, for example when the reply had no files key.
            get
            {
                return this.Files.Count;
            }
        }

        /// <summary>
        /// The referance to the Files
        /// </summary>
        public List<FileInfo> Files { get; set; }

        /// <summary>
        /// The referance to the Timestamp
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Get the file at this index
        /// </summary>
        /// <param name="index">The index</param>
        /// <returns>An IFileInfo or the null if out of index</returns>
        public IFileInfo GetFileAt(int index)
        {
            // An out-of-range index gives null instead of an exception, so callers must check for
            // null.
            if (index >= 0 && index < this.Files.Count)
            {
                return this.Files[index];
            }
            else
            {
                return null;
            }
        }
    }
}
