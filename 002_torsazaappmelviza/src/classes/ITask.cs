/*
 * Abstract base for the app's tasks. Subclasses supply Description and DoWork, which receives an
 * ApiManager and reports back through an out message. The base adds shared helpers keyed on Name,
 * the runtime class name. TimestampLoad and TimestampSave use one file per task under
 * App._FolderAppData\timestamps, so a value saved by one run is read back by the next; renaming a
 * subclass changes that file name and its stored timestamp is no longer found. The Log helpers tag
 * each entry with the same Name.
 */
using dev.core.utils;
using System;
using System.IO;
using GarneRo;

namespace torsaza.app.melviza.classes
{
    [Serializable]
    public abstract class ITask
    {
        public abstract string Description { get; }

        /// <summary>
        /// Static, so one root is shared by every task; when null, InitializeTempFolder falls back
        /// to a tmp folder under the application base directory.
        /// </summary>
        public static string TmpRootDirectory { get; set; }

        public string WorkingFolder { get; set; }

        public bool IsEnabled { get; set; }

        public bool IsRetrive { get; set; }

        public string Name
        {
            get
            {
                return GetType().Name;
            }
        }

        public string InitializeTempFolder()
        {
            // The subfolder name is the local date as yyyyMMdd, so all calls made on the same day
            // return the same folder.
            string folder = Path.Combine(TmpRootDirectory ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tmp"), DateTime.Now.ToString("yyyyMMdd"));
            if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);

            return folder;
        }

        public abstract void DoWork(ApiManager services, out string message);

        public DateTime? TimestampLoad()
        {
            string folder_name = Path.Combine(App._FolderAppData, "timestamps");
            if (!Directory.Exists(folder_name))
                Directory.CreateDirectory(folder_name);
            string file_name = Path.Combine(folder_name, this.Name + ".time");
            
            // The file holds the 17-digit yyyyMMddHHmmssfff text written by TimestampSave; any
            // other content makes ParseExact throw FormatException.
            if (File.Exists(file_name))
                return DateTime.ParseExact(File.ReadAllText(file_name).Trim(), "yyyyMMddHHmmssfff", null);
            else
                return null;
        }

        public void TimestampSave(DateTime? timestamp)
        {
            string folder_name = Path.Combine(App._FolderAppData, "timestamps");
            if (!Directory.Exists(folder_name))
                Directory.CreateDirectory(folder_name);
            string file_name = Path.Combine(folder_name, this.Name + ".time");

            // A null timestamp deletes the stored file so TimestampLoad returns null afterwards;
            // with no file present it falls through and nothing is written.
            if (timestamp == null || string.IsNullOrEmpty(timestamp.ToString().Trim()))
            {
                if (File.Exists(file_name))
                {
                    File.Delete(file_name);
                    return;
                }
            }

            if (timestamp != null)
                File.WriteAllText(file_name, ((DateTime)timestamp).ToString("yyyyMMddHHmmssfff"));
        }

        public void LogInfo(string message)
        {
            LogManager.Log(message, this.Name);
        }

        public void LogError(string message)
        {
            LogManager.Log(new Exception(message), false, this.Name);
        }

        public void LogException(Exception ex)
        {
            LogManager.Log(ex, true, this.Name);
        }

        public override string ToString()
        {
            return dev.core.utils.StringUtils.ToStringProperties<ITask>(this, true);
        }
    }
}
