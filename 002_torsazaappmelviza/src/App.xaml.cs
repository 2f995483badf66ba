using dev.core.utils;
using System;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using torsaza.app.melviza.classes;
using AppContext = torsaza.app.melviza.classes.AppContext;

namespace torsaza.app.melviza
{
    /// <summary>
    /// Logica di interazione per App.xaml
    /// </summary>
    public partial class App : Application
    {

        /// <summary>
        /// Cartella dati applicazione: solo per modalità debug può essere la directory di eseguibile
        /// </summary>
        public static string _FolderAppData { get; private set; }

        /// <summary>
        /// Sorgente dei log dell'applicazione e delle finestre
        /// </summary>
        public const string _LogSource = "App";

        /// <summary>
        /// System tray icon
        /// </summary>
        private System.Windows.Forms.NotifyIcon _NotifyIcon;

        /// <summary>
        /// System tray context menu
        /// </summary>
        private ContextMenu _ContextMenu;

        /// <summary>
        /// Quando è in esecuzione inibisce l'uso delle finestre
        /// </summary>
        private bool _NoWindowConsoleApplication;

        /// <summary>
        /// Finestra con i movimenti dei tasks attivi
        /// </summary>
        private WindowInfoPanel _WindowInfoPanel;

        /// <summary>
        /// Pannello di gestione impostazioni
        /// </summary>
        private WindowSettings _WindowSettings;

        /// <summary>
        /// Finestra login
        /// </summary>
        private WindowStartup _WindowStartup;

        /// <summary>
        /// Runner per l'esecuzione dei tasks
        /// </summary>
        public TaskRunner _TaskRunner;

        /// <summary>
        /// Inizializzazione applicazione
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            try
            {
                //Determina la lingua utilizzata, usata ander per la costruzione dei controlli di input [formato data etc]
                // Only the UI culture is set here; it is replaced by the layout language once a
                // context is loaded in Application_InitializeContext.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentUICulture;

                //Determina il corretto percorso della cartella AppData
                var IsApplicationBasedDirectory = !ApplicationDeployment.IsNetworkDeployed;
                //Se passa un parametro d'ingresso per debug forza il flag
                if (e.Args.Contains("--debug") || e.Args.Contains("--reg"))
                    IsApplicationBasedDirectory = false;
                // A network-deployed install, or a --debug or --reg argument, stores data under
                // the roaming AppData folder; otherwise data sits next to the executable.
                _FolderAppData = IsApplicationBasedDirectory
                    ? AppDomain.CurrentDomain.BaseDirectory
                    : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TeldaVik");

                //Evita che lo stesso eseguibile in azione e forza la chiusura
                MutexProgram.ExitIfAlreadyRunning(e.Args);

                //Post impostazioni
                LogManager.BaseDirectory = _FolderAppData;
                // Must run after _FolderAppData is set, because logs and task temp files are
                // rooted there.
                ITask.TmpRootDirectory = Path.Combine(_FolderAppData, "tmp");

                //Non esegue la procedura completa, non è installato o ha parametri particolari
                if (!IsApplicationBasedDirectory
                    || (IsApplicationBasedDirectory && e.Args.Contains("--config")))
                {
                    // The tray path runs for installed copies, or for a local copy only when
                    // --config is passed.
                    InitializeComponent();

                    _NotifyIcon = new System.Windows.Forms.NotifyIcon();
                    _NotifyIcon.Visible = true;
                    NotifyIcon_SetTooltip(torsaza.app.melviza.Properties.Resources.App_Connect_Tooltip);
                    NotifyIcon_SetIcon("folder-documents-icon_gray.ico");

                    // A null licensing result leads Application_Startup to show the login window
                    // instead of loading the context.
                    LicensingContext licensing = AppContext.LoadLicensing();
                    Application_Startup(licensing);
                }
                //Non esegue l'inizializzazione Form di Windows
                else
                {
                    // From here no window or message box may be shown; Application_ExceptionCatch
                    // checks this flag.
                    _NoWindowConsoleApplication = true;

                    // A local copy with no --config needs --run, otherwise startup fails with the
                    // argument error and shuts down.
                    if (e.Args.Contains("--run"))
                    {
                        Application_RunAsConsoleApplication();
                        // The console run is synchronous, so the application closes as soon as
                        // RunAll returns.
                        Application_Shutdown();
                    }
                    else
                    {
                        throw new Exception(torsaza.app.melviza.Properties.Resources.App_Argument_Exception);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any startup failure is logged, and shown only in windowed mode, before the
                // application closes.
                Application_ExceptionCatch(ex);
                Application_Shutdown();
            }
        }

        /// <summary>
        /// Chiusura applicazione
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_Exit(object sender, ExitEventArgs e)
        {
            if (_NotifyIcon != null)
                _NotifyIcon.Visible = false;
        }

        /// <summary>
        /// Inizializza il contesto e l'interfaccia
        /// </summary>
        public void Application_Startup(LicensingContext licensing)
        {
            // The login window is shown unless a context was loaded; a failure after LoadContext
            // still leaves it hidden.
            bool activateStartup = true;
            try
            {
                if (licensing != null)
                {
                    var context = AppContext.LoadContext(licensing);
                    // Cleared right after LoadContext succeeds, so later errors show a message but
                    // do not reopen login.
                    activateStartup = false;

                    Application_InitializeComponents();
                    Application_InitializeContext(context);

                    // The tooltip switches from the connect text to the layout title once a
                    // context is active.
                    NotifyIcon_SetTooltip(context.Layout.Title);

                    if (_WindowStartup != null)
                        Windows_Activate(_WindowStartup, false);

                    //Esecuzione all'avvio
                    if (!context.RunAtWindowsStartup)
                        Windows_Activate(_WindowInfoPanel, true);
                }
            }
            catch (Exception ex)
            {
                Application_ExceptionCatch(ex);
            }

            if (activateStartup)
                Windows_ActivateStartup(licensing);
        }
        /// <summary>
        /// Esegue il runner in modalità silenziosa
        /// </summary>
        public void Application_RunAsConsoleApplication()
        {
            // Does nothing unless startup chose console mode, so it cannot run while the tray UI
            // is active.
            if (_NoWindowConsoleApplication)
            {
                LogManager.Log("Application_RunAsConsoleApplication", _LogSource);

                var licensing = AppContext.LoadLicensing();
                if (licensing != null)
                {
                    var context = AppContext.LoadContext(licensing);
                    // A value of -1 makes the runner start every job at once instead of waiting
                    // for the schedule.
                    context.Tasks.SchedulerWaitingMins = -1; //esegue all'avvio tutti i jobs
                    var runner = new TaskRunner(context.Tasks, context.Account.ApiManager);
                    runner.RunAll();
                }
            }
        }

        public void Application_InitializeComponents()
        {
            LogManager.Log("Application_Startup.Application_InitializeComponents", _LogSource);

            // Built only once, so a repeat login does not add a second click handler to the tray
            // icon.
            if (_ContextMenu == null)
            {
                _NotifyIcon.MouseClick += NotifyIcon_MouseClick;

                _ContextMenu = new ContextMenu();
                _ContextMenu.Items.Add(new MenuItem() { Name = "btnPanelInfo", Header = "Apri applicazione", FontWeight = FontWeights.Bold });
                _ContextMenu.Items.Add(new MenuItem() { Name = "btnSettings", Header = "Gestisci le impostazioni" });
                _ContextMenu.Items.Add(new Separator());
                _ContextMenu.Items.Add(new MenuItem() { Name = "btnExit", Header = "Chiudi applicazione" });
                // Separators are skipped by OfType, so only real menu items get the click handler.
                _ContextMenu.Items.OfType<MenuItem>().ToList().ForEach(p => p.Click += MenuItem_Click);
            }

            if (_WindowInfoPanel == null)
                _WindowInfoPanel = new WindowInfoPanel();

            if (_WindowSettings == null)
                _WindowSettings = new WindowSettings();
        }

        public void Application_InitializeContext(AppContext context)
        {
            LogManager.Log("Application_Startup.Application_InitializeContext", _LogSource);

            // A new runner is created when none exists or the current one is idle; a busy runner
            // makes a new login throw.
            if (!_TaskRunner?.IsRunning??true)
            {
                // Both windows are loaded after the culture switch, so they pick up the layout
                // language.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(context.Layout.ResourceLanguage);
                //Definisce un nuovo gestore dei tasks
                _TaskRunner = new TaskRunner(context.Tasks, context.Account.ApiManager);

                //Imposta le finestre con il contesto del client
                _WindowSettings.LoadContext(context);
                _WindowInfoPanel.LoadContext(context, _TaskRunner);

                if (_TaskRunner != null)
                    NotifyIcon_SetIcon(string.Format("folder-documents-icon_{0}.ico", _TaskRunner.RunningCollection.Count > 0 ? "blue" : "gray"));
            }
            else
            {
                throw new Exception(torsaza.app.melviza.Properties.Resources.App_busy_Exception);
            }
        }

        /// <summary>
        /// Chiude tutte le finestre applicazione e svuota lo stato
        /// </summary>
        private void Application_Shutdown()
        {
            LogManager.Log("Application_Shutdown", _LogSource);

            // Dropping the panel reference also makes a hidden login window count as having no
            // context.
            _WindowSettings = null;
            _WindowInfoPanel = null;
            Application.Current.Shutdown();

        }

        public void Application_ExceptionCatch(Exception ex)
        {
            LogManager.Log(ex, true, _LogSource);
            // The message box is skipped in console mode because there is no user to dismiss it.
            if (!_NoWindowConsoleApplication)
                MessageBox.Show(torsaza.app.melviza.Properties.Resources.App_error_msgbox + ex.Message, "Errore", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// Imposta l'immagine con cui è rappresentata la NotifyIcon
        /// </summary>
        /// <param name="IconFilename"></param>
        public void NotifyIcon_SetIcon(string IconFilename)
        {
            // Files are read from the embedded Resources/icons folder, so any new icon name must
            // exist there as a resource.
            // The icon copies the stream, so both the stream and the icon it replaces are released.
            using (var s = Application.GetResourceStream(new Uri("pack://application:,,,/torsaza.app.melviza;component/Resources/icons/" + IconFilename)).Stream)
            {
                var previous = _NotifyIcon.Icon;
                _NotifyIcon.Icon = new System.Drawing.Icon(s);
                if (previous != null)
                    previous.Dispose();
            }
        }

        /// <summary>
        /// Aggiorna il testo in tooltip della NotifyIcon
        /// </summary>
        /// <param name="TooltipText"></param>
        public void NotifyIcon_SetTooltip(string TooltipText)
        {
            _NotifyIcon.Text = TooltipText;
        }

        private void NotifyIcon_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Right click opens the WPF context menu, and left click closes it and toggles the
                // info panel.
                _ContextMenu.IsOpen = true;
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                _ContextMenu.IsOpen = false;
                Windows_Activate("InfoPanel");
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            string name = ((MenuItem)sender).Name;
            // This is not an else-if, so btnExit continues into the later checks after shutdown
            // has been requested.
            if (name == "btnExit")
            {
                Application_Shutdown();
            }
            if (name == "btnPanelInfo")
            {
                Windows_Activate("InfoPanel");
            }
            else if (name == "btnSettings")
            {
                Windows_Activate("Settings");
            }
        }

        /// <summary>
        /// Mostra/nasconde la finestra indicata
        /// </summary>
        /// <param name="WindowKey"></param>
        /// <param name="open"></param>
        public void Windows_Activate(string WindowKey)
        {
            Windows_Activate(WindowKey, null);
        }
        public void Windows_Activate(string WindowKey, bool open)
        {
            Windows_Activate(WindowKey, (bool?)open);
        }
        /// <summary>
        /// Null toggles the window; true shows it and false hides it.
        /// </summary>
        private void Windows_Activate(string WindowKey, bool? open)
        {
            if (WindowKey == "InfoPanel")
                Windows_Activate(_WindowInfoPanel, open);
            else if (WindowKey == "Settings")
                Windows_Activate(_WindowSettings, open);
            // This is a separate if and not part of the chain above, but the keys differ so only
            // one branch runs.
            if (WindowKey == "Startup")
                Windows_Activate(_WindowStartup, open);
        }

        public void Windows_ActivateStartup(LicensingContext licensing)
        {
            try
            {
                if (_WindowStartup == null)
                    _WindowStartup = new WindowStartup(licensing);

                // The other windows are hidden first so that only the login window is visible.
                Windows_Activate(_WindowInfoPanel, false);
                Windows_Activate(_WindowSettings, false);
                Windows_Activate(_WindowStartup, true);
            }
            catch { }
        }
        private void Windows_Activate(Window window, bool? open)
        {
            try
            {
                if (window != null)
                {
                    if (open == null)
                        open = window.Tag == null ? true : !(bool)window.Tag;
                    if (open.Value)
                    {
                        window.Show();
                        window.Activate();
                    }
                    else
                    {
                        window.Hide();
                    }
                    // Tag is always written, so toggling stays correct even after an explicit open
                    // or close.
                    window.Tag = open;

                    //Se nega l'accesso a login e non è stato inzializzato il context, chiude l'applicazione
                    if (window == _WindowStartup && (open == false && _WindowInfoPanel == null))
                        Application_Shutdown();
                }
            }
            catch { }
        }

        /// <summary>
        /// Intercetta tutte keydown per gestire CTRL+X --> Apri cartella root [App or AppData]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Windows_KeyDown(object sender, KeyEventArgs e)
        {
            // The Ctrl key on its own is ignored, so only Ctrl plus another key triggers a
            // shortcut.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Control
                    && e.Key != Key.LeftCtrl && e.Key != Key.RightCtrl)
            {
                if (e.Key == Key.W) Process.Start(_FolderAppData);
                else if (e.Key == Key.E) Process.Start(AppDomain.CurrentDomain.BaseDirectory);
                else if (e.Key == Key.R) WindowLogs.ShowWindow(_LogSource);
                else if (e.Key == Key.T)
                {
                    var version = Assembly.GetExecutingAssembly().GetName().Version;
                    // The revision number is read as days after a 2017 base: revision 1231 gives
                    // 20171231.
                    var lastBuilt = StringUtils.ParseDateTime((version.Revision + 20170000).ToString(), "yyyyMMdd");
                    MessageBox.Show(
                        string.Format("Versione {0}.{1}.{2}", version.Major, version.Minor, version.Build)
                         + "\nRelease date: " + lastBuilt.Value.ToString("yyyy.MM.dd")
                         + "\nPowered by TeldaVik s.r.l.", "TorsaRa melviZa");
                }
                else if (e.Key == Key.Y) //forza chiusura sfruttando RESET ALL
                {
                    // Two confirmations are needed, and Cancel or No on either one leaves the data
                    // untouched.
                    if (MessageBoxResult.Yes == MessageBox.Show("WARNING: ALL DATA WILL BE LOST!!\nDO YOU WANT TO PROCEED ANYWAY?"
                        , "TorsaRa melviZa", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning, MessageBoxResult.No))
                        if (MessageBoxResult.Yes == MessageBox.Show("ARE YOU SURE? APPLICATION WILL BE SHUT DOWN!"
                            , "TorsaRa melviZa", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning, MessageBoxResult.No))
                        {
                            LogManager.Log("Applicationp.RESET ALL [yes,yes]", _LogSource);

                            //Cancella le impostazioni di sistema [direttiva config]
                            var pc = Path.Combine(_FolderAppData, "config").TrimEnd('\\').TrimEnd('/');
                            // The folders are renamed with a timestamp suffix rather than deleted,
                            // so their old contents stay on disk.
                            var pl = Path.Combine(_FolderAppData, "logs").TrimEnd('\\').TrimEnd('/');
                            if (Directory.Exists(pc))
                                Directory.Move(pc, pc + "." + DateTime.Now.ToString("yyyyMMddHHmmss"));
                            if (Directory.Exists(pl))
                                Directory.Move(pl, pl + "." + DateTime.Now.ToString("yyyyMMddHHmmss"));
                            // Logging is detached before shutdown so the shutdown log entry does
                            // not recreate the renamed logs folder.
                            LogManager.BaseDirectory = null;
                            Application_Shutdown();
                        }
                }
                //Forzatura aperture dialog
                else if (e.Key == Key.Q)
                {
                    var d = new Dictionary<string, string>();
                    d.Add("W", "Explore AppData folder");
                    d.Add("E", "Explore BaseDirectory folder");
                    d.Add("R", "Show App Logs viewer");
                    d.Add("T", "About me");
                    d.Add("Y", "Reset application");
                    d.Add("Q", "this");
                    MessageBox.Show(string.Join("\n", d.Select(p => "CTRL+" + p.Key + " --> " + p.Value).ToArray())
                        , "TorsaRa melviZa");
                }
                //Forzatura update file
                else if (e.Key == Key.U)
                {
                    if (MessageBoxResult.Yes == MessageBox.Show("WARNING: RESET TIMESTAMPS FILES!!\nDO YOU WANT TO PROCEED ANYWAY?"
                        , "TorsaRa melviZa", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning, MessageBoxResult.No))
                    {
                        LogManager.Log("Application.RESET TIMESTAMPS FILES [yes]", _LogSource);

                        // Renaming the timestamps folder makes the tasks treat every file as
                        // changed on their next run.
                        var pc = Path.Combine(_FolderAppData, "timestamps").TrimEnd('\\').TrimEnd('/');
                        if (Directory.Exists(pc))
                            Directory.Move(pc, pc + "." + DateTime.Now.ToString("yyyyMMddHHmmss"));
                    }
                }
            }
        }
    }
}
