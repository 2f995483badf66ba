/*
 * Builds the application's runtime settings from a licensing record. It checks the key and
 * credentials, then loads a JSON licence document, from a fixed local file for the key "localhost"
 * and otherwise over HTTP, and turns it into account, layout and task settings. The account part
 * is used right away to ask the remote service for the user profile and to send a log entry. Tasks
 * come from a fixed list, filtered by the JSON flags and merged with the task settings saved on
 * disk for that key, so user choices survive a reload. Settings are stored as encrypted
 * binary-serialized files under a config folder, and each overwrite first makes a timestamped
 * backup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Deployment.Application;
using System.IO;
using System.Linq;
using System.Windows;

using Microsoft.Win32;
using dev.core.utils;
using dev.core.utils.crypto;
using dev.core.utils.web;
using Properties = torsaza.app.melviza.Properties;

using AccountServicesManager = GarneRo.AccountServices;
using _AccountServiceManager = GarneRo.AccountServiceManager;
using ApiManager = GarneRo.ApiManager;

namespace torsaza.app.melviza.classes
{
  /// <summary>
  /// Root settings object; of its parts, only LicensingContext and TasksContext are written to disk
  /// by the helpers below.
  /// </summary>
  [Serializable]
  public class AppContext
  {
    public LicensingContext Licensing { get; set; }
    public LayoutContext Layout { get; set; }
    public AccountContext Account { get; set; }
    public TasksContext Tasks { get; set; }
    /// <summary>
    /// True when the current user's Run key holds a value named after Layout.Title;
    /// SubmitChangesContext writes it back to that key, not to a config file.
    /// </summary>
    public Boolean RunAtWindowsStartup { get; set; }

    public Boolean SendEmailErrorSendXMLTask { get; set; }

    /// <summary>
    /// Requires key, username and password all non-empty, otherwise it skips to the MandatoryData
    /// exception at the end; only a failed remote download of the licence JSON is rewrapped, and
    /// other errors, such as from the profile call, propagate as they are.
    /// </summary>
    public static AppContext LoadContext(LicensingContext licensing)
    {
      LogManager.Log("AppContext.LoadContext", App._LogSource);

      if (licensing != null && !String.IsNullOrEmpty(licensing.LicensingKey)
        && !String.IsNullOrEmpty(licensing.Username)
        && !String.IsNullOrEmpty(licensing.Password))
      {

        // licensing context updated
        AppContext context = new AppContext()
        {
          Licensing = licensing
        };

        LogManager.Log(String.Format(
          "AppContext.LoadContext.licensing [LicensingKey: '{0}', Username: '{1}']",
          licensing.LicensingKey,
          licensing.Username), App._LogSource);


        Byte[] bytes; String json;
        Dictionary<String, Object> json_dict;

        // The key "localhost" reads the licence JSON from a fixed file on disk; any other key
        // fetches Licensing/<key>.json under the service base address.
        if(licensing.LicensingKey == "localhost")
        {
          String local_path = @"D:\Sviluppo\seldedex\deprecated\src\SeldeDexMelviZa.publish\Licensing\localhost.json";

          LogManager.Log(String.Format(
            "AppContext.LoadContext.local_licensing [local_json: '{0}']",
            local_path), App._LogSource);

          bytes = File.ReadAllBytes(local_path);
        }
        else
        {
          // online config - do not cache
          try
          {
            String remote_url = "https://services.example/melviza/";

            LogManager.Log(String.Format(
              "AppContext.LoadContext.remote_licensing [remote_url: '{0}']",
              remote_url), App._LogSource);

            // A download failure is rethrown as the activation resource message, with the original
            // exception kept as inner exception.
            bytes = HttpUtils.HttpWebRequest(remote_url + "Licensing/" + licensing.LicensingKey + ".json");
          }
          catch (Exception ex)
          {
            throw new Exception(Properties.Resources.Exception_Context_Activation, ex);
          }
        }

        // The text form is only for the log below; the dictionary is parsed separately from the
        // same bytes with the same system default encoding.
        json = System.Text.Encoding.Default.GetString(bytes);
        json_dict = HttpUtils.JsonDeserializeObject(bytes, System.Text.Encoding.Default);

        LogManager.Log(String.Format(
          "AppContext.LoadContext.remote_json ['{0}']",
          json), App._LogSource);


        // read Account data
        context.Account = new AccountContext()
        {
          AccountUsername = licensing.Username,
          AccountPassword = licensing.Password,
          ApiClientID = json_dict["client_id"].ToString(),
          ApiAddressURL = json_dict["api_address_url"].ToString(),
          AccountSendMailError = json_dict.ContainsKey("email_log") ? (bool)json_dict["email_log"] : false,
        };


        // recupero di alcune informazioni sicure dal servizio
        LogManager.Log(String.Format(
          "AppContext.LoadContext.Account_GetUserData"
          ), App._LogSource);

        // The account above needs "client_id" and "api_address_url" in the JSON, or the indexer
        // throws KeyNotFoundException; "email_log" defaults to false. Each read of
        // Account.ApiManager builds and initializes a new manager, so SendLog below gets a second
        // manager, separate from the one used in this block.
        using (ApiManager manager = context.Account.ApiManager)
        using (AccountServicesManager account = manager.Initialize_AccountServices())
        {
          String token = manager.GetAuthorizationToken();

          _AccountServiceManager.AccountProfile userdata = account.Account_GetUserData(token);

          LogManager.Log(String.Format(
            "AppContext.LoadContext.userdata ['{0}']",
            userdata.ToStringProperties()), App._LogSource);


          // SendLog catches and only logs its own failures, so a failed remote log entry does not
          // stop loading.
          SendLog(context.Account.ApiManager, String.Format(
            "AppContext.LoadContext.userdata ['{0}']",
            userdata.ToStringProperties()), context.Account.AccountSendMailError);

        }


        // read Layout data
        Dictionary<String, Object> json_dict_layout = json_dict["layout"] as Dictionary<String, Object>;
        // "title" and "advanced_mode" are mandatory. Missing optional keys fall back to
        // use_web_application true, is_white_label false, promoter_documi true, wl_website and
        // wl_logo null, and lang "it". A JSON value that is not a boolean makes the Boolean casts
        // throw InvalidCastException.
        context.Layout = new LayoutContext()
        {
          Title = json_dict_layout["title"].ToString(),
          IsAdvancedMode = (Boolean)json_dict_layout["advanced_mode"],
          UseWebApplication = json_dict_layout.ContainsKey("use_web_application") ? (Boolean)json_dict_layout["use_web_application"] : true,

          IsWhiteLabel = json_dict_layout.ContainsKey("is_white_label") ? (Boolean)json_dict_layout["is_white_label"] : false,
          PromoterDocuMI = json_dict_layout.ContainsKey("promoter_documi") ? (Boolean)json_dict_layout["promoter_documi"] : true,
          WhiteLabelWebsite = json_dict_layout.ContainsKey("wl_website") ? json_dict_layout["wl_website"].ToString() : null,
          WhiteLabelLogo = json_dict_layout.ContainsKey("wl_logo") ? json_dict_layout["wl_logo"].ToString() : null,

          ResourceLanguage = json_dict_layout.ContainsKey("lang") ? json_dict_layout["lang"].ToString() : "it",
        };


        // read Tasks data
        TasksContext savedTasksContext = LoadContext<TasksContext>(licensing.LicensingKey);
        // The wait comes from the saved per-key file, or -1 when none exists; the task list itself
        // is always rebuilt from the available tasks below.
        context.Tasks = new TasksContext()
        {
          SchedulerWaitingMins = savedTasksContext != null ? savedTasksContext.SchedulerWaitingMins : -1,
          TaskCollection = new List<ITask>()
        };

        // Saved tasks are indexed by Name; two saved tasks with the same Name would make
        // ToDictionary throw.
        Dictionary<String, ITask> saved_tasks = savedTasksContext != null ? savedTasksContext.TaskCollection.ToDictionary(p => p.Name, p => p) : null;

        // possible performed tasks (on AppContext)
        Dictionary<String, Object> json_tasks = json_dict.ContainsKey("tasks") ? json_dict["tasks"] as Dictionary<String, Object> : new Dictionary<string, object>();

        // Every task the app can run. Only those whose name maps to true in the JSON "tasks"
        // object end up in the context, and each fresh instance supplies default state and the
        // receiver formats the licence may allow.
        List<ITask> available_tasks = new List<ITask>()
          {
            new SendXMLTask(),
            new SendPDFtoXMLTask(),
            new ReceivePasvTask(),
            new ReportStatusTask(),

            new SendPDFtoCollectorTask(),
            new SendIVAbyDFTask(), // dfatture
            new SendIVAbyLITask(), // liquidazioni
            new ReceiveDatiIVATask(),
            new ReportStatusIVATask(),

            new ReceiveArchivingActTask(),
            new ReceiveArchivingPasvTask(),
            new ReportStatusPackTask(),

            new ReportPasvTask(),

          };

        // The sub-user task is offered only when the web application is in use.
        if (context.Layout.UseWebApplication)
        {
          available_tasks.Add(new ReceiveSubUserTask());
        }

        foreach (ITask task in available_tasks) {

          String task_name = task.Name;

          // For a task named X, the licence uses "X": true to enable it, plus the optional keys
          // "X.WorkingFolder" and "X.AllowedFormats"; a missing "tasks" object leaves every task
          // out.
          if (json_tasks.ContainsKey(task_name) && (Boolean)json_tasks[task_name])
          {
            // common ITask

			if (json_tasks.ContainsKey(task_name + ".WorkingFolder"))
                task.WorkingFolder = json_tasks[task_name + ".WorkingFolder"].ToString();

			// A saved task with the same name replaces the fresh one, so it keeps its user
			// settings. The licence folder set just above goes on the fresh instance, so it takes
			// effect only when no saved task exists.
			ITask current_task = saved_tasks != null && saved_tasks.ContainsKey(task_name) ? saved_tasks[task_name] : task;

            // ITaskReceiverFattura
            if (current_task is ITaskReceiverFatture) {
  
              // current_formats holds what the kept task had; allowed_formats is the fresh task's
              // list, which receives the licence's Allowed flags and then replaces the kept task's
              // list. When no saved task exists, both variables refer to the same list.
              List<ITaskReceiverFatture.ReceiverFormat>
                current_formats = ((ITaskReceiverFatture)current_task).ReceiverFormats,
                allowed_formats = ((ITaskReceiverFatture)task).ReceiverFormats;
  
              // set accepted formats
              if (json_tasks.ContainsKey(task_name + ".AllowedFormats")) {
  
                // Semicolon-separated format names, matched case-insensitively against
                // FormatType.Name(); unknown names are ignored. For example, "A;b" sets Allowed on
                // the formats named "a" and "B".
                String[] arr_allowed_formats = json_tasks[task_name + ".AllowedFormats"].ToString().Split(';');
                for (int j = 0; j < arr_allowed_formats.Length; j++) {
  
                  String allowed = arr_allowed_formats[j];
  
                  ITaskReceiverFatture.ReceiverFormat allowed_format
                    = allowed_formats.Where(p => p.FormatType.Name().ToLower() == allowed.ToLower()).FirstOrDefault();
  
                  if (allowed_format != null)
                    allowed_format.Allowed = true;
  
                }
              }
  
              // Carries enabled flags over: a format enabled before is enabled in the new list
              // only if the licence allows it there.
              foreach (ITaskReceiverFatture.ReceiverFormat enabled in current_formats.Where(p => p.IsEnabled)) {
  
                ITaskReceiverFatture.ReceiverFormat in_allowed = allowed_formats.Where(p => p.Allowed && p.FormatType == enabled.FormatType).FirstOrDefault();
                if (in_allowed != null)
                  in_allowed.IsEnabled = true;
              }
  
              ((ITaskReceiverFatture)current_task).ReceiverFormats = allowed_formats;
            }
  
            // ITaskFolderWatching
            if (current_task is ITaskFolderWatching) {
              ITaskFolderWatching watch = (ITaskFolderWatching)current_task;

              // Approval needs the web application, so it is switched off whenever that is not in
              // use.
              if(watch.MustApproval_IsEnabled == true && !context.Layout.UseWebApplication) {
                watch.MustApproval_IsEnabled = false;
              }

              // The mail alert setting always follows the licence's email_log flag, overriding any
              // saved value.
              watch.SendMailAlertLogErrors = context.Account.AccountSendMailError;

            }

            // Tasks are added in the order of available_tasks.
            context.Tasks.TaskCollection.Add(current_task);
          }
        }

        LogManager.Log(String.Format(
          "AppContext.LoadContext [Microsoft.Win32.Registry.GetValue]"
          ), App._LogSource);

        try
        {
          // Opened for writing; a missing key gives null and the resulting exception, like a
          // denied write, is caught below as "not at startup".
          using (Microsoft.Win32.RegistryKey canWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
          {
            context.RunAtWindowsStartup = canWrite.GetValue(context.Layout.Title) != null;
          }
        }
        catch
        {
          context.RunAtWindowsStartup = false;
        }

        return context;
      }

      throw new Exception(Properties.Resources.Exception_Context_MandatoryData);
    }

    /// <summary>
    /// Reads config/LicensingContext.config and returns null when that file does not exist.
    /// </summary>
    public static LicensingContext LoadLicensing()
    {
      return LoadContext<LicensingContext>();
    }

    /// <summary>
    /// Passing null backs up and deletes the stored file, since SaveContext writes nothing for
    /// null.
    /// </summary>
    public static void SubmitChangesLicensing(LicensingContext licensing)
    {
      SaveContext<LicensingContext>(licensing);
    }

    /// <summary>
    /// Checks both rules before writing anything: every enabled task needs a working folder, and
    /// every enabled receiver task needs at least one enabled format. A failed check throws with
    /// the files left untouched. Tasks are then saved under the licensing key.
    /// </summary>
    public void SubmitChangesContext()
    {
      LogManager.Log("AppContext.SubmitChangesContext", App._LogSource);

      if(Tasks.TaskCollection.Where( p=> p.IsEnabled && String.IsNullOrEmpty(p.WorkingFolder)).Count() > 0) {
        throw new Exception(Properties.Resources.Exception_Context_Folders);
      }

      if(Tasks.TaskCollection.OfType<ITaskReceiverFatture>().Where( p=> p.IsEnabled && p.ReceiverFormats.Where(q=>q.IsEnabled).Count() == 0).Count() > 0) {
        throw new Exception(Properties.Resources.Exception_Context_Formats);
      }

      SaveContext<TasksContext>(Tasks, Licensing.LicensingKey);

      // The Run entry changes only for network-deployed installs; elsewhere RunAtWindowsStartup is
      // not persisted at all.
      if (ApplicationDeployment.IsNetworkDeployed)
      {
        LogManager.Log("AppContext.SubmitChangesContext [Microsoft.Win32.Registry.SetValue]", App._LogSource);
        using (Microsoft.Win32.RegistryKey canWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
        {
          if (RunAtWindowsStartup)
          {
            // The value is the quoted path of the running executable plus "--reg", named after
            // Layout.Title, the same name LoadContext looks up.
            canWrite.SetValue(Layout.Title, "\"" + Process.GetCurrentProcess().MainModule.FileName + "\" --reg");
          }
          else
          {
            // The false argument keeps DeleteValue from throwing when the value is already absent.
            canWrite.DeleteValue(Layout.Title, false);
          }
        }
      }
    }

    #region HelperMethods
    /// <summary>
    /// DES key of the files under config/, for both reading and writing: neither weak nor semi-weak, which DES refuses.
    /// </summary>
    private static readonly Byte[] _ContextKey = new Byte[] { 0x4D, 0x3A, 0x91, 0x2C, 0x6E, 0xB7, 0x58, 0xE3 };

    private static T LoadContext<T>() where T : class
    {
      return LoadContext<T>(null);
    }
    /// <summary>
    /// The file name is the type name, then ".&lt;key&gt;" when a key is given, then ".config"; for
    /// example TasksContext.ABC.config for key ABC, or LicensingContext.config with no key. The
    /// folder is created if needed, and a missing file returns null.
    /// </summary>
    private static T LoadContext<T>(String licensing_key) where T : class
    {
      String folder = Path.Combine(App._FolderAppData, "config");
      if (!Directory.Exists(folder))
      {
        Directory.CreateDirectory(folder);
      }

      String input_filepath = Path.Combine(folder, typeof(T).Name + (!String.IsNullOrEmpty(licensing_key) ? "." + licensing_key : "") + ".config");
      if (File.Exists(input_filepath))
      {
        LogManager.Log(String.Format(
          "AppContext.LoadContext<T> [input_filepath: '{0}']",
          input_filepath), App._LogSource);

        // Decrypts with the same key SaveContext uses, then deserializes; a stored object of
        // another type makes the cast throw.
        using (MemoryStream ms = new MemoryStream(Cryptography.Decrypt(File.ReadAllBytes(input_filepath), _ContextKey)))
        {
          System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
          return (T)formatter.Deserialize(ms);
        }
      }
      else
      {
        return default(T);
      }
    }

    private static void SaveContext<T>(T context) where T : class
    {
      SaveContext<T>(context, null);
    }
    /// <summary>
    /// Uses the same file naming as LoadContext&lt;T&gt;, so a saved object is found again by the
    /// same type and key.
    /// </summary>
    private static void SaveContext<T>(T context, string licensing_key) where T : class
    {
      String folder = Path.Combine(App._FolderAppData, "config");
      if (!Directory.Exists(folder))
      {
        Directory.CreateDirectory(folder);
      }

      String input_filepath = Path.Combine(folder, typeof(T).Name + (!String.IsNullOrEmpty(licensing_key) ? "." + licensing_key : "") + ".config");
      if (File.Exists(input_filepath))
      {
        String backup_folder = Path.Combine(folder, "backup");
        if (!Directory.Exists(backup_folder))
        {
          Directory.CreateDirectory(backup_folder);
        }
        // The backup name holds the type name and a local timestamp with milliseconds, but not the
        // licensing key. File.Copy does not overwrite, so a name clash throws before the old file
        // is deleted.
        String backup_filename_override = Path.Combine(backup_folder, typeof(T).Name + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".config");

        File.Copy(input_filepath, backup_filename_override);
        // The old file is removed before writing, so a null context leaves no file behind.
        File.Delete(input_filepath);
      }

      if (context != null)
      {
        LogManager.Log(String.Format(
          "AppContext.SaveContext<T> [input_filepath: '{0}']",
          input_filepath), App._LogSource);

        using (MemoryStream ms = new MemoryStream())
        {
          System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
          formatter.Serialize(ms, context);
          // Serialized bytes are encrypted as a whole and written in one call, replacing the file
          // removed above.
          Byte[] _datalocal = Cryptography.Encrypt(ms.ToArray(), _ContextKey);
          File.WriteAllBytes(input_filepath, _datalocal);
        }
      }
    }

    /// <summary>
    /// Sends the message as a remote log entry with code 101 through a LogTask; any failure is only
    /// written to the local log.
    /// </summary>
    private static void SendLog(GarneRo.ApiManager services, String message, Boolean  sendmail)
    {
      try {
        LogTask task = new LogTask();
        task.DoWorkSetLog(services, 101, message, null, sendmail);
      }
      catch(Exception ex) {
        LogManager.Log(String.Format(
          "AppContext.LoadContext.sendLog ['{0}']",
          ex.Message), App._LogSource);
      }
    }
    #endregion
  }

  /// <summary>
  /// Stored on its own in config/LicensingContext.config; LoadContext requires all three values to
  /// be non-empty.
  /// </summary>
  [Serializable]
  public class LicensingContext
  {
    public String LicensingKey { get; set; }
    public String Username { get; set; }
    public String Password { get; set; }
  }

  /// <summary>
  /// Built by LoadContext from the licence credentials plus the client id, API address and mail
  /// flag in the JSON.
  /// </summary>
  [Serializable]
  public class AccountContext
  {
    public String AccountUsername { get; set; }
    public String AccountPassword { get; set; }
    public String ApiClientID { get; set; }
    public String ApiAddressURL { get; set; }
    public Boolean AccountSendMailError { get; set; }

    /// <summary>
    /// A new manager at each read, initialized with the account: the caller owns and disposes it.
    /// </summary>
    public ApiManager ApiManager
    {
      get
      {
        ApiManager manager = new ApiManager(ApiAddressURL);
        manager.Initialize(ApiClientID, AccountUsername, AccountPassword);
        return manager;
      }
    }
  }

  /// <summary>
  /// Persisted per licensing key in config/TasksContext.&lt;key&gt;.config and merged with the
  /// licence on each load.
  /// </summary>
  [Serializable]
  public class TasksContext
  {
    public Int32 SchedulerWaitingMins { get; set; }
    public List<ITask> TaskCollection { get; set; }
  }

  /// <summary>
  /// Filled from the JSON "layout" object on each load; the helpers here never write it to disk.
  /// </summary>
  [Serializable]
  public class LayoutContext
  {
    public Boolean IsAdvancedMode { get; set; }
    public Boolean UseWebApplication { get; set; }
    public String Title { get; set; }

    public Boolean IsWhiteLabel { get; set; }
    public Boolean PromoterDocuMI { get; set; }
    public String WhiteLabelLogo { get; set; }
    public String WhiteLabelWebsite { get; set; }

    String _resourcelang;
    public String ResourceLanguage
    {
      get
      {
        return _resourcelang;
      }
      set
      {
        _resourcelang = value;
      }
    }

  }

}
