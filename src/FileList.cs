using System;
using System.Collections.Generic;
using System.Linq;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// List of uploaded files.
    /// </summary>
    public class FileList : IFileList
    {
        /// <summary>
        /// Getter of the count
        /// </summary>
        public int Count
        {
            // Throws when Files is null.
            get
            {
                return this.Files.Count;
            }
        }

        /// <summary>
        /// Getter of the files in this list
        /// </summary>
        public List<File> Files { get; set; }

        /// <summary>
        /// Find the Ifile at this positon
        /// </summary>
        /// <param name="index">The index of the file</param>
        /// <returns>IFile or null if out of index</returns>
        public IFile GetFileAt(int index)
        {
            // Out-of-range index gives null, so callers must check the result.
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
