/*
 * A settings window shows an application context, lets the user edit it and either saves it or
 * rolls it back. LoadContext binds the window to the context and keeps a deep clone of it. It also
 * sorts the context's tasks by concrete type into lists that feed the list controls, and it shows
 * or hides panels and tabs to match. One Button_Click handler dispatches on the sender. Saving
 * checks that the task runner is idle, creates missing working folders and receiver timestamps,
 * persists the context and re-initializes the app. Closing is intercepted and handed back to the
 * App.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using dev.core.utils;
using torsaza.app.melviza.classes;
using System.Diagnostics;
using System.Windows.Threading;
using dev.core.utils.xml;

namespace torsaza.app.melviza
{
    /// <summary>
    /// Logica di interazione per WindowSettings.xaml
    /// </summary>
    public partial class WindowSettings : Window
    {
        /// <summary>
        /// Typed access to the running application, used for the task runner, error handling and
        /// window activation.
        /// </summary>
        private App _App { get {
                return (App)App.Current;
            } }
        /// <summary>
        /// The context being edited; it is also the window's DataContext, so bound controls write
        /// straight into it.
        /// </summary>
        private classes.AppContext _Context { get; set; }
        /// <summary>
        /// Snapshot taken when loading, which Cancel reloads so edits made since loading are
        /// discarded from the window's view.
        /// </summary>
        private classes.AppContext _PreSaveContext { get; set; }
        public WindowSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null context leaves the window and its previous state untouched.
        /// </summary>
        public void LoadContext(classes.AppContext context)
        {
            if (context != null)
            {
                _Context = context;
                // Deep-cloned before binding, so later edits through the bindings do not reach the
                // snapshot.
                _PreSaveContext = context.DeepClone(); //use to restore original context
                DataContext = _Context;

                var fatt_emesse = new List<ITask>();
                var fatt_ricevute = new List<ITask>();
                var fatt_conservate = new List<ITask>();
                var comunictelem = new List<ITask>();
                var reports = new List<ITask>();

                // Without a task collection every list stays empty, and the panels and tabs below
                // end up collapsed or disabled.
                if (_Context.Tasks != null)
                {
                    // Each bucket gathers tasks by concrete type; a task whose type is not listed
                    // here appears in no list.
                    fatt_emesse.AddRange(_Context.Tasks.TaskCollection.OfType<SendXMLTask>());
                    fatt_emesse.AddRange(_Context.Tasks.TaskCollection.OfType<SendPDFtoXMLTask>());
                    fatt_emesse.AddRange(_Context.Tasks.TaskCollection.OfType<SendPDFtoCollectorTask>());
                    fatt_emesse.AddRange(_Context.Tasks.TaskCollection.OfType<ReceiveSubUserTask>());

                    fatt_ricevute.AddRange(_Context.Tasks.TaskCollection.OfType<ReceivePasvTask>());

                    fatt_conservate.AddRange(_Context.Tasks.TaskCollection.OfType<ReceiveArchivingActTask>());
                    fatt_conservate.AddRange(_Context.Tasks.TaskCollection.OfType<ReceiveArchivingPasvTask>());

                    comunictelem.AddRange(_Context.Tasks.TaskCollection.OfType<SendIVAbyDFTask>());
                    comunictelem.AddRange(_Context.Tasks.TaskCollection.OfType<SendIVAbyLITask>());
                    comunictelem.AddRange(_Context.Tasks.TaskCollection.OfType<ReceiveDatiIVATask>());

                    reports.AddRange(_Context.Tasks.TaskCollection.OfType<ReportStatusTask>());
                    reports.AddRange(_Context.Tasks.TaskCollection.OfType<ReportPasvTask>());
                    reports.AddRange(_Context.Tasks.TaskCollection.OfType<ReportStatusIVATask>());
                    reports.AddRange(_Context.Tasks.TaskCollection.OfType<ReportStatusPackTask>());
                }

                _ListFattureEmesse.ItemsSource = fatt_emesse;
                _ListFattureRicevute.ItemsSource = fatt_ricevute;
                _ListFattureConservate.ItemsSource = fatt_conservate;

                // An empty bucket collapses its panel, so the user sees only the sections for
                // tasks that exist.
                _PanelFattureEmesse.Visibility = (fatt_emesse.Count > 0 ? Visibility.Visible : Visibility.Collapsed);
                _PanelFattureRicevute.Visibility = (fatt_ricevute.Count > 0 ? Visibility.Visible : Visibility.Collapsed);
                _PanelFattureConservate.Visibility = (fatt_conservate.Count > 0 ? Visibility.Visible : Visibility.Collapsed);

                // The invoicing tab is enabled by sent or received tasks only; archiving tasks
                // alone leave it disabled even though their panel can be visible.
                _TabFatturazione.IsEnabled = (fatt_emesse.Count + fatt_ricevute.Count) > 0;

                _ListComunicTelematiche.ItemsSource = comunictelem;

                _TabComunicTelematiche.IsEnabled = comunictelem.Count > 0;

                _ListReports.ItemsSource = reports;

                _PanelReports.Visibility = (reports.Count > 0 ? Visibility.Visible : Visibility.Collapsed);

                _TabReports.IsEnabled = reports.Count > 0;

                // The window title is the context's layout title followed by the settings suffix.
                Title = string.Format("{0} - Impostazioni", context.Layout.Title);
            }
        }



        /// <summary>
        /// Clicking an image reuses the button dispatch with the image as sender, so the image has
        /// to be one of the controls compared below.
        /// </summary>
        private void Image_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Button_Click(sender, null);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Cancel reloads the snapshot before closing; Close then goes through
                // Window_Closing.
                if (sender == btnCancel)
                {
                    LoadContext(_PreSaveContext); //restore context
                    Close();
                }
                else if (sender == btnLogoTeldavik)
                {
                    Process.Start("http://www.vendor.example");
                }
                else if (sender == btnLogoWhiteLabel)
                {
                    // Opens the white-label site only when the layout is white-label and has a
                    // website set.
                    if (_Context.Layout.IsWhiteLabel && _Context.Layout.WhiteLabelWebsite != null)
                    {
                        Process.Start(_Context.Layout.WhiteLabelWebsite);
                    }
                }
                else if (sender == btnChangeLicensing)
                {
                    LogManager.Log("WindowSettings.Click [ChangeLicensing]", App._LogSource);

                    // Loads the licensing data and hands it to the startup window.
                    var licensing = classes.AppContext.LoadLicensing();

                    _App.Windows_ActivateStartup(licensing);
                }
                else if (sender == btnUpdate)
                {
                    LogManager.Log("WindowSettings.Click [Update]", App._LogSource);

                    MessageBox.Show(Properties.Resources.Settings_NoUpdate_Msgbox, _Context.Layout.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else if (sender == btnSubmitChanges)
                {
                    LogManager.Log("WindowSettings.Click [SubmitChanges]", App._LogSource);

                    // Saving while tasks run is refused; the exception goes to the catch below and
                    // reaches Application_ExceptionCatch.
                    if (_App._TaskRunner.IsRunning)
                        throw new Exception(Properties.Resources.App_busy_Exception);

                    var skipmessage = false;

                    // Folders to check are every non-empty task working folder plus, for
                    // folder-watching tasks with approval allowed and enabled, a dot-prefixed
                    // approval subfolder, for example "approve" gives WorkingFolder\.approve.
                    var mustcreatefolders = _Context.Tasks.TaskCollection.Select(p => p.WorkingFolder).Where(p => !String.IsNullOrEmpty(p)).ToList();
                    mustcreatefolders.AddRange(_Context.Tasks.TaskCollection.OfType<classes.ITaskFolderWatching>().Where(p => p.WorkingFolder != null && p.MustApproval_Allowed && p.MustApproval_IsEnabled).Select(p => System.IO.Path.Combine(p.WorkingFolder, "." + p.MustApproval_SubFolderName)));

                    foreach (var folder in mustcreatefolders)
                    {
                        // A trailing backslash is added before the existence check, so "C:\Work"
                        // is tested as "C:\Work\".
                        if (!(Directory.Exists(folder + (!folder.EndsWith("\\") ? "\\" : "")))) //AS-39
                        {
                            if (!skipmessage)
                            {
                                // The first missing folder prompts once. Yes creates it and every
                                // later missing folder without asking again. No stops folder
                                // creation, including this folder, but the save goes on. Cancel
                                // abandons the whole save.
                                var result = MessageBox.Show(Properties.Resources.Settings_NoFolders_Msgbox, _Context.Layout.Title, MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation);
                                if (result == MessageBoxResult.Cancel) return;
                                else if (result == MessageBoxResult.No) break;
                                else if (result == MessageBoxResult.Yes) skipmessage = true;
                            }

                            Directory.CreateDirectory(folder);
                        }
                    }

                    var askedtimestamps = false;
                    var mustcreatetimestamps = false;
                    // Only enabled receiver tasks that have a working folder are checked for a
                    // stored timestamp file named after the task.
                    foreach (var task in _Context.Tasks.TaskCollection.OfType<classes.ITaskReceiverFatture>().Where(p => p.WorkingFolder != null && p.IsEnabled).ToList())
                    {
                        var timestampsfolder = System.IO.Path.Combine(App._FolderAppData, "timestamps");
                        if (!Directory.Exists(timestampsfolder))
                        {
                            Directory.CreateDirectory(timestampsfolder);
                        }

                        if (!File.Exists(System.IO.Path.Combine(timestampsfolder, task.Name + ".time")))
                        {
                            if (!askedtimestamps)
                            {
                                // The question is asked once for all tasks; Cancel has the same
                                // effect as No, and neither stops the save.
                                var result = MessageBox.Show(Properties.Resources.Settings_NoTimestamps_Msgbox, _Context.Layout.Title, MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation); //AS-38
                                askedtimestamps = true;
                                if (result == MessageBoxResult.Yes)
                                {
                                    mustcreatetimestamps = true;
                                }
                                else if (result == MessageBoxResult.No)
                                {
                                    mustcreatetimestamps = false;
                                }
                                else if (result == MessageBoxResult.Cancel)
                                {
                                    mustcreatetimestamps = false;
                                }
                            }

                            if (mustcreatetimestamps)
                            {
                                // A missing timestamp is seeded one year before the current time,
                                // so the task's first run starts from that point.
                                task.TimestampSave(DateTime.Now.AddYears(-1));
                            }
                        }
                    }

                    // Persists the edited context; the app is re-initialized with it only after
                    // the success message.
                    _Context.SubmitChangesContext();

                    MessageBox.Show(Properties.Resources.Settings_SaveOK_Msgbox, _Context.Layout.Title, MessageBoxButton.OK, MessageBoxImage.Information);

                    //Application task runner initializations
                    _App.Application_InitializeContext(_Context);

                    Close();
                }
                else
                {
                    //il bottone e' uno di quelli con lente di ingrandimento (xxxFolder, xxxPath)
                    var name = ((FrameworkElement)sender).Name;
                    // Browse buttons find their target TextBox inside the same StackPanel; the
                    // dialog starts from the current text if there is any.
                    if (name == "btnWorkingFolder" || name == "btnBackupFolder")
                    {
                        //mostra la form di scelta del path
                        using (var dlg = new System.Windows.Forms.FolderBrowserDialog())
                        {
                            var textbox = ((StackPanel)((Button)sender).Parent).Children.OfType<TextBox>().FirstOrDefault();
                            if (!String.IsNullOrEmpty(textbox.Text)) dlg.SelectedPath = textbox.Text;

                            dlg.ShowDialog();

                            // A chosen path is stored with a trailing backslash, so "D:\Out"
                            // becomes "D:\Out\".
                            if (!String.IsNullOrEmpty(dlg.SelectedPath))
                                textbox.Text = dlg.SelectedPath + (!dlg.SelectedPath.EndsWith("\\") ? "\\" : "");
                        }
                    }
                    else if (name == "btnHelpNamingConvention" || name == "btnHelpNamingConvention2")
                    {
                        //mostra la form di aiuto
                        MessageBox.Show(
                            Properties.Resources.Settings_help_Msgbox +
                            String.Join("\n", classes.ITaskReceiverFatture.Utils_NamingConventions.Select(p => "  " + p.Key + " -> " + p.Value))
                            + "\n\nEsempi:"
                            + "\n'FT.%N del %D' -> 'FT.25 del 2018.01.31'"
                            + "\n'%FP %FD.pdf' -> '01234567890 Falegnameria Esempio srl.pdf'"
                            + "\n'\\%CD (%CP)' -> '\\EDIL Costruzioni & C. SpA (09876543210)'"
                            , _Context.Layout.Title);
                    }
                    else if (name == "btnHelpNamingConventionIVA" || name == "btnHelpNamingConventionIVA2")
                    {
                        //mostra la form di aiuto
                        MessageBox.Show(
                            Properties.Resources.Settings_help_Msgbox +
                            String.Join("\n", classes.ReceiveDatiIVATask.Utils_NamingConventions.Select(p => "  " + p.Key + " -> " + p.Value))
                            , _Context.Layout.Title);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in a branch, including a refused save, is reported through the
                // application's central handler instead of escaping the event.
                _App.Application_ExceptionCatch(ex);
            }
        }


        /// <summary>
        /// Every close request, including the Close calls above, is cancelled here, and the App is
        /// asked to handle the "Settings" window instead.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = true;
                _App.Windows_Activate("Settings");
            }
            catch { }
        }

        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Key presses are forwarded to the App's shared keyboard handling.
            _App.Windows_KeyDown(sender, e);
        }
    }
}
