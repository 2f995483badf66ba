using System;
using System.IO;
using System.IO.Compression;

namespace dev.core.utils.zip
{
    /// <summary>
    /// The class zip factory: writes a new zip archive
    /// </summary>
    public class ZipFactory : IDisposable
    {
        private ZipArchive zip;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZipFactory"/> class.
        /// </summary>
        /// <param name="file_path">The path of the zip file to create.</param>
        /// <exception cref="System.IO.IOException"></exception>
        public ZipFactory(String file_path)
        {
            zip = new ZipArchive(new FileStream(file_path, FileMode.CreateNew, FileAccess.ReadWrite), ZipArchiveMode.Create, leaveOpen: false);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            zip.Dispose();
        }

        /// <summary>
        /// Adds a file to the zip.
        /// </summary>
        /// <param name="srcFilepath">The path of the file to add.</param>
        /// <param name="relativePath">The entry name into the zip.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        public void Add(String srcFilepath, String relativePath)
        {
            if (!String.IsNullOrEmpty(srcFilepath) && !String.IsNullOrEmpty(relativePath))
            {
                zip.CreateEntryFromFile(srcFilepath, ZipReader.NormalizeFilename(relativePath));
            }
            else
            {
                throw new ArgumentNullException();
            }
        }
    }
}
