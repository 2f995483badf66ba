using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Threading;

namespace dev.core.utils
{
	public static class PathUtils
	{
		public static readonly byte[] MAGIC_NUMBER_PDF = new byte[] { 0x25,0x50,0x44,0x46 };
		public static readonly byte[] MAGIC_NUMBER_XML = new byte[] { 0x3C,0x3F,0x78,0x6D,0x6C,0x20,0x76,0x65 };
		public static readonly byte[] MAGIC_NUMBER_TIFF = new byte[] { 0x49,0x49,0x2A,0x00 };
		public static readonly byte[] MAGIC_NUMBER_TIFF_BIGENDIAN = new byte[] { 0x4D,0x4D,0x00,0x2A };
		public static readonly byte[] MAGIC_NUMBER_ENCRYPTED = new byte[] { 0x53,0x61,0x6C,0x74,0x65,0x64,0x5F,0x5F };
		public static readonly byte[] MAGIC_NUMBER_ZIP = new byte[] { 0x50,0x4B,0x03,0x04 };

		public const string MIME_TYPE_PDF = "application/pdf";
		public const string MIME_TYPE_TIFF = "image/tiff";
		public const string MIME_TYPE_XML = "text/xml";
		public const string MIME_TYPE_TEXT = "text/plain";
		public const string MIME_TYPE_P7M = "application/pkcs7-mime";
		public const string MIME_TYPE_ZIP = "application/x-zip-compressed";
		public const string MIME_TYPE_GENERIC = "application/octet-stream";
		public const string MIME_TYPE_TSR = "application/timestamp-reply";
		public const string MIME_TYPE_TSD = "application/timestamped-data";
		public const string MIME_TYPE_EML = "message/rfc822";

		public static long GetFileSize(string file_path)
		{
			if (!String.IsNullOrEmpty(file_path))
			{
				return new FileInfo(file_path).Length;
			}
			else
			{
				// Null and empty paths are both rejected here, before FileInfo is built, so
				// callers see one exception type for either.
				throw new ArgumentNullException();
			}
		}

		public static string GetMimeType(string file_path)
		{
			if (!String.IsNullOrEmpty(file_path))
			{
				string ext = Path.GetExtension(file_path).ToLower();
				if (ext == ".tsr") return MIME_TYPE_TSR;
				else if (ext == ".tsd") return MIME_TYPE_TSD;
				else return MimeMapping.GetMimeMapping(file_path);
			}
			else
			{
				throw new ArgumentNullException();
			}
		}

		/// <summary>
		/// Get the filetype by magic number in some common formats used by the tool
		/// </summary>
		/// <param name="file_path"></param>
		/// <returns></returns>
		public static byte[] GetMagicNumber(string file_path)
		{
			if (!String.IsNullOrEmpty(file_path))
			{
				// Order matters only where prefixes could overlap; the first entry whose bytes
				// match the start of the header wins.
				var magic_numbers = new byte[][] { MAGIC_NUMBER_PDF, MAGIC_NUMBER_XML, MAGIC_NUMBER_ENCRYPTED, MAGIC_NUMBER_ZIP, MAGIC_NUMBER_TIFF, MAGIC_NUMBER_TIFF_BIGENDIAN };
				using (FileStream fs = new FileStream(file_path, FileMode.Open, FileAccess.Read))
				{
					// Thirteen bytes cover the longest signature (eight) plus a three-byte UTF-8
					// BOM. A shorter file leaves trailing zeros, which the all-zero check still
					// compares against.
					byte[] bytes = new byte[13];
					fs.Read(bytes, 0, bytes.Length);
					//UTF-8 BOM cleanup
					if (bytes[0] == 0xEF && bytes[1] == 0xBB && bytes[2] == 0xBF)
						bytes = bytes.Skip(3).ToArray();
					foreach (var mn in magic_numbers)
					{
						// After the BOM is stripped only ten bytes remain, which is still enough
						// for every signature in the list.
						if (bytes.Take(mn.Length).SequenceEqual(mn))
						{
							return mn;
						}
					}

					// Null means none of the listed signatures matched. Callers fall back to other
					// checks.
					return null;
				}
			}
			else
			{
				throw new ArgumentNullException();
			}
		}

		/// <summary>
		/// SImple function to get the filetype by just the file extension path
		/// </summary>
		/// <param name="file_path"></param>
		/// <returns></returns>
		public static string GetFileExtensionDotted(string file_path)
		{
			return GetFileExtensionDotted(file_path, false);
		}

		/// <summary>
		/// Get the file extensione example file.xml.p7m will return .xml.p7m
		/// </summary>
		/// <param name="file_path"></param>
		/// <returns></returns>
		public static string GetFileExtensionDotted(string file_path, bool allow_multiple_extensions)
		{
			if (file_path == null)
				return null;
			if (!allow_multiple_extensions)
				return Path.GetExtension(file_path);
			else
				return Regex.Match(Path.GetFileName(file_path), @"\..*").Value;
		}

		/// <summary>
		/// Save len formattata, convert a number format to file size format in BYTE, KB, MB, GB etc.
		/// </summary>
		public static string FormatSizeToString(long size)
		{
			string[] sizes = { "bytes", "KB", "MB", "GB", "TB", "PB" };
			if (size > 0)
			{
				// The exponent is the power of 1024 that fits. 1536 gives log 1.05, floored to 1,
				// so the value is shown in KB as 1.5 KB. The table ends at PB, so the long range
				// stays within the array.
				int numberdigits = Convert.ToInt32(Math.Floor(Math.Log(size, 1024)));
				// Multiplying by 100, rounding, then dividing by 100 keeps two decimals.
				return (Math.Round(size / Math.Pow(1024, numberdigits) * 100) / 100) + " " + sizes[numberdigits];
			}
			// Zero and negative sizes both land here.
			return "0 byte";
		}

		/// <summary>
		/// Cancella un file 
		/// </summary>
		/// <param name="file_path"></param>
		public static void SafeDelete(string file_path)
		{
			// Up to three attempts with a 5 s pause between them, so a locked file can delay the
			// caller by about 10 s before the last error is rethrown.
			int MAX_RETRIES = 3;
			for (int retry = 1; retry <= MAX_RETRIES; retry++)
			{
				try
				{
					//delete the old file
					File.Delete(file_path);
				}
				catch (Exception e)
				{
					if (retry == MAX_RETRIES)
						throw e;

					//Wait for retry
					Thread.Sleep(5000);
					continue;
				}

				// Reached only after a successful delete; the continue in the catch skips it.
				break;
			}
		}

		/// <summary>
		/// Mette il file nel cestino
		/// </summary>
		/// <param name="file_path"></param>
		public static void SendToRecycleBin(string file_path)
		{
			// Unlike SafeDelete, this goes through the shell recycle bin and can show an error
			// dialog. A cancel raises an exception.
			Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(
				file_path,
				Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs,
				Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin,
				Microsoft.VisualBasic.FileIO.UICancelOption.ThrowException);
		}

		/// <summary>
		/// Returns a free file path, appending a counter if the file already exists
		/// </summary>
		public static string MakeUniqueSafeFilepath(string file_path)
		{
			if (!String.IsNullOrEmpty(file_path))
			{
				if (File.Exists(file_path))
				{
					// The first free name is "name (2).ext"; the existing file itself counts as
					// number one.
					int file_counter = 2; //Start from (2)
					string file_ext = Path.GetExtension(file_path);
					string file_check = file_path;

					while (File.Exists(file_check))
					{
						// The counter is always built from the original path, so suffixes never
						// stack. "a.pdf" becomes "a (2).pdf", then "a (3).pdf", and never "a (2)
						// (3).pdf".
						file_check = file_path.Substring(0, file_path.Length - file_ext.Length) + String.Format(" ({0})", file_counter) + file_ext;
						file_counter++;
					}

					return file_check;
				}
				return file_path;
			}
			else
			{
				throw new ArgumentNullException();
			}
		}

		/// <summary>
		/// Fornisce la struttura appropriata per l'inserimento
		/// della relativa immagine su due livelli di directory
		/// </summary>
		/// <returns>Ritorna il percorso relativo delle due dir dell'immagine </returns>
		public static string PrepareTwoLevelDirs(string root_fullpath, int max_files_per_directory)
		{
			return PrepareTwoLevelDirs(root_fullpath, null, max_files_per_directory);
		}

		/// <summary>
		/// Fornisce la struttura appropriata per l'inserimento
		/// della relativa immagine su due livelli di directory
		/// </summary>
		/// <returns>Ritorna il percorso relativo delle due dir dell'immagine </returns>
		public static string PrepareTwoLevelDirs(string root_fullpath, string relative_sub_path, int max_files_per_directory)
		{
			// specifica eventuale directory di archiviazione
			string relative_path = !String.IsNullOrEmpty(relative_sub_path) ? relative_sub_path + "\\" : "";

			// The returned value is relative to root_fullpath. The sub path is prefixed with a
			// backslash separator, matching Windows paths.
			string repository_path = !String.IsNullOrEmpty(relative_sub_path) ? Path.Combine(root_fullpath, relative_sub_path) : root_fullpath;

			if (!Directory.Exists(repository_path))
				Directory.CreateDirectory(repository_path);

			// verifica esistenza o creazione del primo livello di directory
			var list_first_dir = Directory.GetDirectories(repository_path);
			// Folders are numbered. Names that are not numbers parse as 0, so they never raise the
			// maximum. An empty repository starts at 0.
			int first_level_dir_count = (list_first_dir.Count() > 0 ?
										 list_first_dir.Max(p => { int dir_number; int.TryParse(Path.GetFileName(p), out dir_number); return dir_number; }) : 0);

			// Verifica esistenza cartella tecnica
			string path_fisico_1 = Path.Combine(repository_path, first_level_dir_count.ToString());
			if (Directory.Exists(path_fisico_1))
			{
				// verifica se il numero di sottocartelle è già raggiunto il massimo
				string[] arr = Directory.GetDirectories(path_fisico_1);
				// The first level is full when it holds max_files_per_directory subfolders. In
				// that case move to the next number; its second level then starts fresh at 0.
				if (arr.Length >= max_files_per_directory)
					first_level_dir_count++;
			}

			// restituisce il percorso primo livello cartella
			string first_level_path = relative_path + first_level_dir_count.ToString();

			// percorso per generazione directory e files
			repository_path = Path.Combine(repository_path, first_level_dir_count.ToString());

			if (!Directory.Exists(repository_path))
				Directory.CreateDirectory(repository_path);

			// verifica esistenza o creazione del second livello di directory
			var list_second_dir = Directory.GetDirectories(repository_path);

			int second_level_dir_count = (list_second_dir.Count() > 0 ?
										  list_second_dir.Max(p => { int dir_number; int.TryParse(Path.GetFileName(p), out dir_number); return dir_number; }) : 0);

			// Verifica esistenza cartella tecnica
			string path_fisico_2 = Path.Combine(repository_path, second_level_dir_count.ToString());
			if (Directory.Exists(path_fisico_2))
			{
				// verifica se cartella pragmatica è già riempita al massimo
				string[] arr = Directory.GetFiles(path_fisico_2);
				// The second level is measured by files, not folders. With a limit of 1000, folder
				// 0\5 holding 1000 files moves the result to 0\6.
				if (arr.Length >= max_files_per_directory)
					second_level_dir_count++;
			}

			// Restituisce il path completo primo e secondo livello
			string two_level_path = first_level_path + "\\" + second_level_dir_count.ToString();

			// full path for directory generation
			repository_path = Path.Combine(repository_path, second_level_dir_count.ToString());

			if (!Directory.Exists(repository_path))
				Directory.CreateDirectory(repository_path);

			// Only the relative "first\second" path is returned, and both folders exist on disk at
			// this point. Concurrent callers can pick the same folder.
			return two_level_path;
		}

		/// <summary>
		/// Rimueve i caratteri indesiderati dal nome di un file
		/// </summary>
		public static string RemoveInvalidChars(string file_name)
		{
			return RemoveInvalidChars(file_name, "");
		}

		/// <summary>
		/// Rimpiazza i caratteri indesiderati dal nome del file con un token di sostituzione
		/// </summary>
		public static string RemoveInvalidChars(string file_name, string replacement)
		{
			List<char> illegal_chars = new List<char>();
			illegal_chars.AddRange(Path.GetInvalidFileNameChars());

			// The path-invalid set overlaps the file-name set; the duplicates are harmless for
			// Contains.
			illegal_chars.AddRange(Path.GetInvalidPathChars());

			string safe_file_name = "";

			if (file_name != null)
			{
				for (int i = 0; i < file_name.Length; i++)
				{
					char ch = file_name[i];
					if (!illegal_chars.Contains(ch))
					{
						safe_file_name += ch;
					}
					else
					{
						safe_file_name += replacement;
					}
				}
				return safe_file_name;
			}

			// Null input returns null, while "" returns "".
			return null;
		}
	}
}
