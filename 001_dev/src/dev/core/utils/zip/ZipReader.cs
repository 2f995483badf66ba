using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace dev.core.utils.zip
{
    /// <summary>
    /// The class zip reader
    /// </summary>
    public class ZipReader : IDisposable
    {
        /// <summary>
        /// The archive owns the stream given to the constructor and closes it on Dispose.
        /// </summary>
        private ZipArchive zip;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZipReader"/> class.
        /// </summary>
        /// <param name="file_path">The file path.</param>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        public ZipReader(String file_path)
            : this(new FileStream(file_path, FileMode.Open, FileAccess.Read))
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ZipReader"/> class.
        /// </summary>
        /// <param name="zip_bytes">The zip bytes.</param>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        public ZipReader(byte[] zip_bytes)
            : this(new MemoryStream(zip_bytes))
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ZipReader"/> class.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <exception cref="System.ObjectDisposedException"></exception>
        /// <exception cref="System.IO.InvalidDataException"></exception>
        /// <exception cref="System.NotSupportedException"></exception>
        public ZipReader(Stream stream)
        {
            // The reader owns the stream, so a stream that is no zip is closed here.
            try
            {
                // leaveOpen false ties the stream to the archive, so disposing the archive closes
                // the stream.
                zip = new ZipArchive(stream, ZipArchiveMode.Read, leaveOpen: false);
            }
            catch
            {
                stream.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // This also closes the stream the reader was built on.
            zip.Dispose();
        }

        /// <summary>
        /// Enumerates the files.
        /// </summary>
        /// <returns></returns>
        public String[] EnumerateFiles()
        {
            return EnumerateFiles(null);
        }

        /// <summary>
        /// Enumerates the files.
        /// </summary>
        /// <param name="search_pattern">The search pattern.</param>
        /// <returns></returns>
        public String[] EnumerateFiles(String search_pattern)
        {
            // Names ending in "/" are directory entries and are left out. Names appear as stored
            // in the archive.
            IEnumerable<String> query = zip.Entries.Select(p => p.FullName).Where(p => !p.EndsWith("/"));
            // Empty, "*" and "*.*" all mean every file, so "*.*" also matches names without a dot.
            // Only "*suffix" patterns are supported; any other pattern throws.
            if (!String.IsNullOrEmpty(search_pattern) && search_pattern != "*.*" && search_pattern != "*")
            {
                if (search_pattern.StartsWith("*"))
                {
                    // The suffix is compared without regard to case. Example: "*.XML" matches
                    // "a/b.xml".
                    return query.Where(p => p.ToLower().EndsWith(search_pattern.Substring(1).ToLower())).ToArray();
                }
                else
                {
                    throw new NotImplementedException(String.Format("Not implemented search_pattern [{0}]", search_pattern));
                }
            }
            else
            {
                return query.ToArray();
            }
        }

        /// <summary>
        /// Enumerates the directories into zip.
        /// </summary>
        /// <returns></returns>
        public String[] EnumerateDirectories()
        {
            return zip.Entries.Select(p => p.FullName).Where(p => p.EndsWith("/")).ToArray();
        }

        /// <summary>
        /// Determines whether zip entry exists by file name.
        /// </summary>
        /// <param name="file_name">Name of the file.</param>
        /// <returns>
        ///   <c>true</c> if zip entry exists; otherwise, <c>false</c>.
        /// </returns>
        public Boolean Exists(String file_name)
        {
            // GetEntry compares names with case. A null or empty name normalizes to null, which
            // GetEntry rejects with ArgumentNullException.
            return zip.GetEntry(NormalizeFilename(file_name)) != null;
        }

        /// <summary>
        /// Extracts all to directory.
        /// </summary>
        /// <param name="destination_directory">The destination directory.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.ObjectDisposedException"></exception>
        /// <exception cref="System.ArgumentException"></exception>
        /// <exception cref="System.UnauthorizedAccessException"></exception>
        /// <exception cref="System.IO.IOException"></exception>
        /// <exception cref="System.NotSupportedException"></exception>
        /// <exception cref="System.IO.PathTooLongException"></exception>
        public void ExtractAllToDirectory(String destination_directory)
        {
            if (!String.IsNullOrEmpty(destination_directory))
            {
                // This throws IOException when a file to extract already exists in the
                // destination.
                zip.ExtractToDirectory(destination_directory);
            }
            else
            {
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// Extracts to directory.
        /// </summary>
        /// <param name="file_name">Name of the file.</param>
        /// <param name="destination_directory">The destination directory.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.ObjectDisposedException"></exception>
        /// <exception cref="System.ArgumentException"></exception>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        /// <exception cref="System.UnauthorizedAccessException"></exception>
        /// <exception cref="System.IO.IOException"></exception>
        /// <exception cref="System.NotSupportedException"></exception>
        /// <exception cref="System.IO.PathTooLongException"></exception>
        public void ExtractToDirectory(String file_name, String destination_directory)
        {
            ExtractToDirectory(file_name, destination_directory, null);
        }

        /// <summary>
        /// Extracts to directory.
        /// </summary>
        /// <param name="file_name">Name of the file.</param>
        /// <param name="destination_directory">The destination directory.</param>
        /// <param name="new_filename">The new filename.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.ObjectDisposedException"></exception>
        /// <exception cref="System.ArgumentException"></exception>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        /// <exception cref="System.UnauthorizedAccessException"></exception>
        /// <exception cref="System.IO.IOException"></exception>
        /// <exception cref="System.NotSupportedException"></exception>
        /// <exception cref="System.IO.PathTooLongException"></exception>
        public void ExtractToDirectory(String file_name, String destination_directory, String new_filename)
        {
            if (!String.IsNullOrEmpty(destination_directory) && !String.IsNullOrEmpty(file_name))
            {
                file_name = NormalizeFilename(file_name);
                ZipArchiveEntry entry = zip.GetEntry(file_name);
                if (entry != null)
                {
                    // The full path gets a trailing separator so that the prefix check below
                    // cannot accept a sibling folder. Example: base "out" must not match "out2\x".
                    String base_path = Path.GetFullPath(destination_directory);
                    if (!base_path.EndsWith(Path.DirectorySeparatorChar.ToString()) && !base_path.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                    {
                        base_path += Path.DirectorySeparatorChar;
                    }
                    // new_filename, when given, replaces the entry name and may hold subfolders;
                    // it is checked against the base just like the entry name.
                    String filepath = Path.GetFullPath(Path.Combine(base_path, new_filename ?? file_name));
                    // An entry such as "../x" resolves above the base and is refused before
                    // anything is written.
                    if (!filepath.StartsWith(base_path, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new IOException(String.Format("Zip entry resolves outside the destination directory [{0}]", file_name));
                    }
                    String dir_name = Path.GetDirectoryName(filepath);
                    if (!Directory.Exists(dir_name))
                    {
                        // Subfolders taken from the entry path are created as needed.
                        Directory.CreateDirectory(dir_name);
                    }
                    // CreateNew throws IOException if the file exists, so an existing file is
                    // never overwritten.
                    using (FileStream fs = new FileStream(filepath, FileMode.CreateNew))
                    {
                        using (Stream stream = entry.Open())
                        {
                            stream.CopyTo(fs);
                        }
                    }
                }
                else
                {
                    throw new FileNotFoundException(String.Format("Zip entry not found [{0}]", file_name));
                }
            }
            else
            {
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// Extracts file from zip.
        /// </summary>
        /// <param name="file_name">Name of the file.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        /// <exception cref="System.ObjectDisposedException"></exception>
        /// <exception cref="System.IO.IOException"></exception>
        /// <exception cref="System.NotSupportedException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        public byte[] Extract(String file_name)
        {
            if (!String.IsNullOrEmpty(file_name))
            {
                file_name = NormalizeFilename(file_name);
                ZipArchiveEntry entry = zip.GetEntry(file_name);
                if (entry != null)
                {
                    // The whole entry is decompressed into memory.
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (Stream stream = entry.Open())
                        {
                            stream.CopyTo(ms);
                            return ms.ToArray();
                        }
                    }
                }
                else
                {
                    throw new FileNotFoundException(String.Format("Zip entry not found [{0}]", file_name));
                }
            }
            else
            {
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// Normalizes the filename.
        /// </summary>
        /// <param name="file_name">Name of the file.</param>
        /// <returns></returns>
        internal static String NormalizeFilename(String file_name)
        {
            if (!String.IsNullOrEmpty(file_name))
            {
                // Backslashes become slashes first, then surrounding spaces and leading slashes
                // are removed, to match how entries are stored. Example: " \a\b.txt " gives
                // "a/b.txt".
                return file_name.Replace("\\", "/").Trim().TrimStart('/');
            }
            else
            {
                return null;
            }
        }
    }
}
