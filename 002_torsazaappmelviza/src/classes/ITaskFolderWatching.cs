/*
 * Scans a working folder for files matching the subclass's patterns and hands them to the abstract
 * DoWork_File, either one at a time or packed into zip archives whose size and file count are
 * capped. It then sorts each file by its outcome: successes go to the recycle bin or a backup
 * folder, failures go to an error or backup folder with a text file holding the error, and files
 * hit by a connection or database-lock error stay where they are for the next run. The public
 * DoWork runs the main folder first and then, when approval is allowed and enabled, each approval
 * subfolder that exists, adding up the counts into one summary message. SendLogError sends these
 * outcomes through LogTask.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Documents;
using System.IO;
using System.Collections.Generic;
using GarneRo;
using dev.core.utils;
using dev.core.utils.zip;

namespace torsaza.app.melviza.classes
{
    [Serializable]
    public abstract class ITaskFolderWatching : ITask
    {
        #region Properties
        /// <summary>
        /// Holds one or more patterns separated by '|', for example "*.xml|*.p7m". Each pattern is
        /// passed to Directory.EnumerateFiles on its own.
        /// </summary>
        public abstract string WorkingFolder_SearchPattern { get; }

        public abstract bool WorkingFolder_UseZip { get; }

        /// <summary>
        /// Read as decimal megabytes: the value is multiplied by 1,000,000, so 5 means a pack may
        /// grow past 5,000,000 bytes before selection stops.
        /// </summary>
        public abstract long? WorkingFolder_ZipMaxSizeMB { get; }

        /// <summary>
        /// Counts the files added to the current pack. Selection stops once the count goes past
        /// this value.
        /// </summary>
        public abstract long? WorkingFolder_ZipMaxFilesCount { get; }

        /// <summary>
        /// When true, only successful files go to the recycle bin. Failed files are still moved to
        /// a backup or error folder.
        /// </summary>
        public bool Backup_TrashOrNot { get; set; }

        /// <summary>
        /// When set, this folder replaces the per-outcome .Elaborati and .Errori subfolders. A
        /// working subfolder with this exact path, compared case-insensitively, is left out of the
        /// scan.
        /// </summary>
        public string Backup_SaveFolder { get; set; }

        /// <summary>
        /// Both this and MustApproval_IsEnabled must be true before the approval subfolders are
        /// scanned.
        /// </summary>
        public abstract bool MustApproval_Allowed { get; }

        public bool MustApproval_IsEnabled { get; set; }

        public abstract string MustApproval_Description { get; }

        /// <summary>
        /// Looked up as WorkingFolder plus "." plus this name. Because of the leading dot, the main
        /// scan skips it, since it leaves out every top-level subfolder whose name starts with a
        /// dot.
        /// </summary>
        public abstract string MustApproval_SubFolderName { get; }

        public abstract string MustApproval_SubFolderName2 { get; }

        /// <summary>
        /// Passed on to LogTask.DoWorkSetLog with every error report.
        /// </summary>
        public bool SendMailAlertLogErrors { get; set; }
        #endregion

        #region DoWork
        /// <summary>
        /// Runs the private overload once per folder, adding up the processed and failed counts.
        /// When at least one file was processed, message gets a summary; otherwise it is null.
        /// </summary>
        public override void DoWork(ApiManager services, out string message)
        {
            LogInfo(string.Format("» Inizio attività [{0}]", this.Description));
            int total_count; // total files processed
            int total_errors; // total files not processed
            int _total_count; // total files processed (temp)
            int _total_errors; // total files not processed (temp)
            total_count = 0;
            total_errors = 0;
            // The main folder passes null as must_approve, while the approval subfolders below
            // pass true, so DoWork_File can tell the two sources apart.
            DoWork(services, this.WorkingFolder, null, out _total_count, out _total_errors);
            total_count += _total_count;
            total_errors += _total_errors;

            // Se attività 'MustApprove' abilitato, cerco files da 'approvare' da lavorare 
            if (this.MustApproval_Allowed)
                if (this.MustApproval_IsEnabled)
                {
                    // Sottocartella files da 'approvare'
                    string sub_foldername = Path.Combine(this.WorkingFolder, "." + this.MustApproval_SubFolderName);
                    // An approval subfolder that doesn't exist is skipped without logging
                    // anything.
                    if (Directory.Exists(sub_foldername))
                    {
                        DoWork(services, sub_foldername, true, out _total_count, out _total_errors);
                        total_count += _total_count;
                        total_errors += _total_errors;
                    }
                    // Sottocartella files da 'approvare'
                    string sub_foldername2 = Path.Combine(this.WorkingFolder, "." + this.MustApproval_SubFolderName2);
                    if (Directory.Exists(sub_foldername2))
                    {
                        DoWork(services, sub_foldername2, true, out _total_count, out _total_errors);
                        total_count += _total_count;
                        total_errors += _total_errors;
                    }
                }

            // Restituisco riassunto attività
            if (total_count > 0)
            {
                // For example, 10 files with 2 errors gives "10 files elaborati [OK: 8, errori:
                // 2]".
                message = string.Format(
                    "{0} files elaborati [OK: {1}, errori: {2}]",
                    total_count,
                    total_count - total_errors,
                    total_errors);
                LogInfo(string.Format("» Fine attività: {0}", message));
            }
            else
            {
                message = null;
                LogInfo("» Fine attività: Nessun files trovato da lavorare.");
            }
        }

        /// <summary>
        /// Collects the files, then works through them in batches until none are left. Each batch
        /// is processed, then every file in it is moved, trashed or left for a retry, depending on
        /// its outcome. The out totals cover only this folder.
        /// </summary>
        private void DoWork(ApiManager services, string working_folder, bool? must_approve, out int total_count, out int total_errors)
        {
            LogInfo(string.Format("Ricerca files in corso [directory: {0}, {1}]", working_folder, this.WorkingFolder_SearchPattern));
            List<string> files = new List<string>();
            // A file that matches two patterns is enumerated once per pattern.
            string[] search_patterns = this.WorkingFolder_SearchPattern.Split('|');
            // in root folder
            foreach (var ext in search_patterns)
                files.AddRange(Directory
                    .EnumerateFiles(working_folder, ext, SearchOption.TopDirectoryOnly)
                    .ToList());

            // in subfolders 
            string subBackupDirectory = "";
            // A trailing backslash is removed so that the setting can match the paths returned by
            // EnumerateDirectories, which have none.
            if (!string.IsNullOrEmpty(this.Backup_SaveFolder))
            {
                subBackupDirectory = this.Backup_SaveFolder.EndsWith("\\")
                        ? this.Backup_SaveFolder.Substring(0, this.Backup_SaveFolder.Length - 1) 
                        : this.Backup_SaveFolder;
            }
                                

            // Escluse cartelle backup, errori e sottocartelle pack
            List<string> WorkingDirectories = Directory.EnumerateDirectories(working_folder)
                .Where(p => Path.GetFileName(p).StartsWith(".") == false 
                    && p.ToLower() != subBackupDirectory.ToLower())
                .ToList();
            // The root folder is searched only at its top level, but each kept subfolder is
            // searched recursively. The leading-dot check applies only to subfolder names directly
            // under working_folder.
            foreach (var ext in search_patterns)
                WorkingDirectories.ForEach(
                    p => files.AddRange(
                        Directory.EnumerateFiles(p, ext, SearchOption.AllDirectories)
                        )
                    );

            int _count;
            int _retry_errors; // files lasciati per nuovo tentativo
            _retry_errors = 0;
            total_count = 0;
            total_errors = 0;
            // With no files found, both totals stay 0 and no temp folder is set up.
            if (files.Count() > 0)
            {
                // Zip packs are written to this temp folder, not to the working folder.
                string working_folder_temp = this.InitializeTempFolder();
                LogInfo(string.Format("Trovati {0} files da lavorare.", files.Count()));

                List<string> to_work_files = files.ToList();
                // Each batch removes its selected files from this list at the end, and every batch
                // selects at least one file, so the loop ends.
                while (to_work_files.Count > 0)
                {
                    // Files da lavorare e senza elaborazioni su files contenuti in .zip
                    Dictionary<string, string> to_work_files_select = new Dictionary<string, string>();

                    // OK files processati
                    List<string> outputs_OK = new List<string>();

                    // Errori files processati [Key = filepath, Value = error message]
                    Dictionary<string, string> pack_outputs_errors = new Dictionary<string, string>();

                    // Selezione files 
                    _count = total_count;
                    // Running size and file count of the pack being built. They are reset for each
                    // batch.
                    long zip_size_temp = 0;
                    long zip_count_file_temp = 0;
                    foreach (string filepath_src in to_work_files)
                    {
                        // Builds the path relative to working_folder, which is used as the
                        // dictionary key, the zip entry path and the backup name. For example,
                        // C:\in\sub\a.xml under C:\in becomes "sub\a.xml".
                        string filename = filepath_src.Substring(working_folder.Length);
                        if (filename.StartsWith("\\") || filename.StartsWith("/"))
                            filename = filename.Substring(1);

                        // Numbering starts from total_count, so the log numbers carry on from one
                        // batch to the next.
                        _count++;

                        long size = PathUtils.GetFileSize(filepath_src);
                        zip_size_temp += size;
                        zip_count_file_temp += 1;

                        // The file is added before the limits are checked, so the file that
                        // crosses a limit is still in the pack. With a limit of 3 files, the
                        // fourth is added, the count becomes 4 > 3, and the pack holds 4 files. A
                        // single file larger than the size limit still forms a pack on its own.
                        to_work_files_select.Add(filename, filepath_src);

                        LogInfo(string.Format(
                            "{0}. '{1}' Elaborazione in corso [filepath: {2}, size: {3}]",
                            _count, filename, filepath_src, size));

                        // Limiti dimensione e numero files del pacchetto .zip
                        if (this.WorkingFolder_UseZip)
                        {
                            // For example, with a limit of 10 the cap is 10,000,000 bytes. Files
                            // of 6,000,000 and 5,000,000 bytes reach 11,000,000, so the loop
                            // breaks with both files in the pack.
                            if (this.WorkingFolder_ZipMaxSizeMB.HasValue)
                                if (zip_size_temp > this.WorkingFolder_ZipMaxSizeMB.Value * 1000000)
                                    break;

                            if (this.WorkingFolder_ZipMaxFilesCount.HasValue)
                                if (zip_count_file_temp > this.WorkingFolder_ZipMaxFilesCount.Value)
                                    break;
                        }

                        // NON sto usando un archivio .zip
                        if (this.WorkingFolder_UseZip == false)
                        {
                            LogInfo(string.Format("Esecuzione dell'attività in corso '{0}'", filename));
                            string[] _outputs_OK;
                            Dictionary<string, string> _outputs_errors;
                            // Without zip, every file is processed here as it is selected; there
                            // is no break, so the whole list forms one batch. A file that throws
                            // gets the message as its error, and the batch goes on.
                            try
                            {
                                // A file is matched as OK later only when the names returned in
                                // outputs_OK equal its relative key, because the outcome check
                                // looks it up by that key.
                                this.DoWork_File(services, filepath_src, must_approve, out _outputs_OK, out _outputs_errors);
                            }
                            catch (Exception ex)
                            {
                                _outputs_OK = null;
                                // The error is keyed by the relative name, the same key used in
                                // the outcome loop below.
                                _outputs_errors = new Dictionary<string, string> { { filename, ex.Message } };
                            }

                            // Add also OK files
                            if (_outputs_OK != null)
                                outputs_OK.AddRange(_outputs_OK);

                            // Add also 'not processed' Files
                            if (_outputs_errors != null)
                                _outputs_errors.ToList().ForEach(p => pack_outputs_errors.Add(p.Key, p.Value));
                        }
                    }

                    // sto usando un archivio .zip
                    string pack_filename = null;
                    // When set, every file in this pack stays in the working folder instead of
                    // being moved.
                    bool pack_networkerror = false;
                    if (this.WorkingFolder_UseZip)
                    {
                        // Each pack gets a new GUID name, so packs never collide in the temp
                        // folder.
                        pack_filename = string.Format(".{0}.zip", Guid.NewGuid());
                        string pack_filepath = Path.Combine(working_folder_temp, pack_filename);
                        LogInfo(string.Format("Creazione pacchetto '{0}' [files_count: {1}]", pack_filename, to_work_files_select.Count()));

                        // Compressing...
                        using (ZipFactory pack_zip = new ZipFactory(pack_filepath))
                        {
                            // Entries are stored under their relative path. This lets the names
                            // that DoWork_File returns be mapped back to the selected keys.
                            foreach (KeyValuePair<string, string> pair in to_work_files_select)
                                pack_zip.Add(
                                    srcFilepath: pair.Value, // src
                                    relativePath: pair.Key // dst
                                    );
                        }

                        // Processing zip file
                        LogInfo(string.Format(
                            "Esecuzione dell'attività in corso 'pack: {0}' [size: {1}]", 
                            pack_filename,
                            PathUtils.GetFileSize(pack_filepath)));
                        try
                        {
                            string[] _outputs_OK;
                            Dictionary<string, string> _outputs_errors;
                            this.DoWork_File(services, pack_filepath, must_approve, out _outputs_OK, out _outputs_errors);

                            // Add also OK files
                            foreach (string relativeFilepath in _outputs_OK)
                            {
                                // Names are compared with '\' and '/' both replaced by '|', so
                                // "sub/a.xml" matches the key "sub\a.xml". A name that matches no
                                // key, or more than one, is dropped, and that file ends up as
                                // "File non elaborato".
                                IEnumerable<string> k = to_work_files_select.Keys
                                    .Where(p => p.Replace('\\', '|').Replace('/', '|') == relativeFilepath.Replace('\\', '|').Replace('/', '|'));
                                if (k.Count() == 1)
                                    outputs_OK.Add(k.First());
                            }

                            // Add also 'not processed' Files
                            foreach (var errs in _outputs_errors)
                            {
                                IEnumerable<string> k = to_work_files_select.Keys
                                .Where(p => p.Replace('\\', '|').Replace('/', '|') == errs.Key.Replace('\\', '|').Replace('/', '|'));
                                if (k.Count() == 1)
                                    pack_outputs_errors.Add(k.First(), errs.Value);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Flags the pack as a network error only when the message contains
                            // neither "Timeout" nor "Connessione". A flagged pack leaves all its
                            // files in place to be retried. A timeout or a closed connection
                            // ("Connessione sottostante chiusa") comes after the pack was sent and
                            // may have been imported, so its files are not sent twice.
                            if (!ex.Message.Contains("Timeout") && !ex.Message.Contains("Connessione"))
                                pack_networkerror = true;

                            // Any exception from processing the pack is logged and reported as
                            // operation 200, whether or not it set the network flag.
                            LogInfo(string.Format("Errore ExchangeServices - CreateBinding [{0}]", ex.Message));
                            this.SendLogError(services, 200, "Errore connessione server - verificare emissione fatture", null);
                        }
                        // Reading done, delete pack file
                        System.IO.File.Delete(pack_filepath);
                    }

                    // Clean temp working files               
                    _count = total_count;
                    // Decides each selected file's fate from outputs_OK and pack_outputs_errors,
                    // which the single-file branch or the pack branch filled.
                    foreach (string filename in to_work_files_select.Keys)
                    {
                        _count++;
                        bool is_fatal_error = false; // store value

                        string filepath = to_work_files_select[filename];
                        // The result text is empty on success. Otherwise it is the reported error,
                        // or "File non elaborato" when the processor said nothing about the file.
                        bool is_successfull = outputs_OK.Contains(filename);
                        string filepath_result = 
                            (is_successfull 
                                ? "" : pack_outputs_errors.ContainsKey(filename) 
                                    ? pack_outputs_errors[filename] 
                                    : "File non elaborato");

                        LogInfo(string.Format(
                            "{0}. '{1}' Esito {2}", 
                            _count, filename, 
                            (is_successfull ? "OK" : "ERRORE: " + filepath_result)));

                        // Forsato se errore in lock librerie
                        if (filepath_result.Contains("Impossibile aprire il database"))
                        {
                            // A database-open failure is handled like a network error: the file
                            // stays in place and is counted for retry.
                            is_fatal_error = true;
                        }

                        // The recycle-bin path is taken only for successes, whatever the error
                        // flags say.
                        if (this.Backup_TrashOrNot && is_successfull)
                        {
                            LogInfo(string.Format("{0}. Eliminazione file (sposta nel cestino) [{1}]", _count, filename));
                            PathUtils.SendToRecycleBin(filepath); // softdelete
                        }
                        else
                        {
                            // The folder name depends only on the outcome. It is ignored when
                            // Backup_SaveFolder is set, so successes and failures then share one
                            // folder.
                            string _temp_subfolder = is_successfull
                                ? ".Elaborati" : ".Errori";
                            string _temp_backup_folder = !string.IsNullOrEmpty(this.Backup_SaveFolder) 
                                ? this.Backup_SaveFolder 
                                : Path.Combine(working_folder, _temp_subfolder);
                            // Adds one subfolder per day, named yyyyMMdd from the local clock. It
                            // is created even when the file is then left in place for retry.
                            _temp_backup_folder = Path.Combine(
                                _temp_backup_folder, 
                                DateTime.Now.ToString("yyyyMMdd"));
                            if (!Directory.Exists(_temp_backup_folder))
                                Directory.CreateDirectory(_temp_backup_folder);
                            // Flattens the relative path into one file name, for example
                            // "sub\a.xml" becomes "sub.a.xml".
                            string _temp_backup_filename = filename.Replace('\\', '.').Replace('/', '.');
                            string _temp_move_filepath = 
                                PathUtils.MakeUniqueSafeFilepath(
                                Path.Combine(_temp_backup_folder, _temp_backup_filename)
                                );
                            // Only when neither flag is set is the file moved out of the working
                            // folder. Otherwise it stays where it is and is picked up again on the
                            // next run.
                            if (!pack_networkerror && !is_fatal_error) // forsato se connessione assente
                            {
                                LogInfo(string.Format("{0}. Sposta files in backup [{1}]", _count, _temp_move_filepath));
                                System.IO.File.Move(filepath, _temp_move_filepath);

                                if (!is_successfull && !string.IsNullOrEmpty(filepath_result))
                                {
                                    // Error text is written beside the moved file, under its
                                    // unique name.
                                    System.IO.File.WriteAllText(
                                        _temp_move_filepath + "_err.txt",
                                        filepath_result);
                                    // Operation 201 reports a failed file that was moved to
                                    // backup, with the path it was moved to.
                                    this.SendLogError(services, 201,
                                        string.Format("{0}. Fattura non emessa e copiata nella cartella backup.",
                                        filepath_result), _temp_move_filepath);
                                }
                            }
                            else
                            {
                                // Connessione; a file already among the errors (lock error) is
                                // counted once.
                                if (!pack_outputs_errors.ContainsKey(filename))
                                    _retry_errors += 1;
                                // Operation 202 is sent with the computed backup path, even though
                                // the file was not moved there.
                                LogInfo(string.Format("{0}. Nuovo tentativo prossima esecuzione Task.", _count));
                                this.SendLogError(services, 202,
                                    string.Format("{0}. Fattura non emessa. Nuovo tentativo prossima esecuzione task.",
                                    filepath_result), _temp_move_filepath);
                            }
                        }
                    }

                    // To Log
                    if (this.WorkingFolder_UseZip)
                        LogInfo(string.Format("Chiusura pacchetto 'pack: {0}' [ok: {1}, errori: {2}]", pack_filename, 
                        (outputs_OK.Count - _retry_errors) >= 0 ? (outputs_OK.Count - _retry_errors) : 0,
                        (pack_outputs_errors.Count + _retry_errors)
                        ));

                    // Totali generali
                    total_count = total_count + to_work_files_select.Count;
                    // For example, in a pack of 5 where 1 file is reported failed and a network
                    // error holds all 5 back, the other 4 are added as retries, giving 5 errors.
                    total_errors = total_errors + pack_outputs_errors.Count + _retry_errors;
                    // In zip mode the retry counter restarts with each pack. Without zip there is
                    // only one batch.
                    if (this.WorkingFolder_UseZip)
                        _retry_errors = 0;

                    // Removes by full source path, the value side of the selection, which matches
                    // the entries of to_work_files.
                    to_work_files_select.Values.ToList().ForEach(p => to_work_files.Remove(p));
                }
            }
        }

        /// <summary>
        /// Catches and only logs any failure while sending, so a failed report never stops the
        /// processing of the remaining files.
        /// </summary>
        private void SendLogError(ApiManager services, int operation, string message, string filename)
        {
            try
            {
                LogTask send_log = new LogTask();
                send_log.DoWorkSetLog(services, operation, message, filename, SendMailAlertLogErrors);
            }
            catch (Exception ex)
            {
                LogInfo(string.Format("SendLog ['{0}']", ex.Message));
            }
        }

        /// <summary>
        /// Processes either one source file or a whole zip pack. It must report successful names
        /// and errors keyed by the relative or entry path. An exception thrown here marks the
        /// single file as failed, or marks the whole pack as failed, with the exception text
        /// deciding whether it counts as a network error.
        /// </summary>
        public abstract void DoWork_File(ApiManager services, string input_filepath, 
            bool? must_approve, out string[] outputs_OK, out Dictionary<string, string> outputs_errors);
        #endregion
    }
}
