/*
 * Shows a tray-side panel with the layout and the live task runner, and routes its buttons either
 * to per-task actions on the App's shared TaskRunner or to other App windows. App creates one
 * instance and calls LoadContext from Application_InitializeContext before it is shown, so
 * handlers can read the context. Closing never destroys the window: it goes through
 * App.Windows_Activate, which hides it and records the state in Tag.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using dev.core.utils;
using torsaza.app.melviza.classes;
using AppContext = torsaza.app.melviza.classes.AppContext;
using System.Windows.Controls;

namespace torsaza.app.melviza
{
    /// <summary>
    /// Logica di interazione per window.infopanel.xaml
    /// </summary>
    public partial class WindowInfoPanel : Window
    {
        /// <summary>
        /// The panel assumes it is hosted by App, whose window toggling and shared TaskRunner it
        /// calls.
        /// </summary>
        private App _App { get { return (App)Application.Current; } }

        /// <summary>
        /// Null until LoadContext runs; the logo and account buttons read Layout and Account from
        /// it.
        /// </summary>
        private AppContext _Context { get; set; }
        /// <summary>
        /// Pannello informativo
        /// </summary>
        public WindowInfoPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carica il contesto e il runner dei tasks
        /// </summary>
        public void LoadContext(AppContext context, TaskRunner runner)
        {
            _Context = context;
            // The XAML bindings resolve Layout and TaskRunner by property name on this anonymous
            // object, so renaming either breaks those bindings without a compile error.
            this.DataContext = new 
            {
                Layout = context.Layout,
                TaskRunner = runner
            };
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Buttons inside a task row inherit the TaskRunning item as DataContext; for the
                // header buttons this yields null, sending them to the branches above.
                TaskRunning running = ((FrameworkElement)sender).DataContext as TaskRunning;
                bool isClose = true;
                if (sender == btnLogoTeldavik)
                {
                    Process.Start("http://www.teldavik.example");
                }
                else if (sender == btnLogoWhiteLabel)
                {
                    if (_Context.Layout.IsWhiteLabel && _Context.Layout.WhiteLabelWebsite != null)
                        Process.Start(_Context.Layout.WhiteLabelWebsite);
                }
                else if (sender == btnSettings)
                {
                    _App.Windows_Activate("Settings");
                }
                else if (sender == btnGotoTorsara)
                {
                    var mgr = _Context.Account.ApiManager;
                    // The account services client is disposed once the login link has been built
                    // and opened.
                    using (var client = mgr.Initialize_AccountServices())
                    {
                        Process.Start(client.Account_GetLoginLink(mgr.GetAuthorizationToken()));
                    }
                }
                //Chiamate da tag manager delle singole voci
                else if (running != null)
                {
                    // All row buttons share this handler, so they are told apart by their XAML
                    // Name.
                    var name = ((FrameworkElement)sender).Name;
                    if (name == "btnOpenFolder")
                    {
                        Process.Start(running.Task.WorkingFolder);
                    }
                    else if (name == "btnLogs")
                    {
                        WindowLogs.ShowWindow(running.Task.Name);
                    }
                    else if (name == "btnPauseOn" || name == "btnPauseOff")
                    {
                        var isPause = name == "btnPauseOn";
                        // Acts on the same runner LoadContext bound, and keeps the panel open so
                        // the change can be seen.
                        _App._TaskRunner.Pause(running, isPause);

                        isClose = false; //chiusura specifica
                    }
                    else if (name == "btnForceStart")
                    {
                        _App._TaskRunner.Run(running, true);
                        isClose = false; //chiusura specifica
                    }
                }
                // Every other action hides the panel afterwards.
                if (isClose)
                    Window_Close();
            }
            catch (Exception ex)
            {
                _App.Application_ExceptionCatch(ex);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Docks the panel at its maximum size in the bottom-right corner of the work area,
            // above the taskbar.
            Rect workingRectangle = SystemParameters.WorkArea;
            Height = MaxHeight;
            Width = MaxWidth;
            Left = workingRectangle.Right - Width;
            Top = workingRectangle.Bottom - Height;
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            _App.Windows_KeyDown(sender, e);
        }

        private void Image_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Clickable images reuse the button logic; the null event args are never read there.
            Button_Click(sender, null);
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Closing only hides the panel, so the tray can show the same instance again.
            e.Cancel = true;
            Window_Close();
        }

        #region Private Helpers

        /// <summary>
        /// With no open flag App toggles on Tag: a shown panel has Tag true, so open becomes !true
        /// = false and it is hidden.
        /// </summary>
        private void Window_Close()
        {
            _App.Windows_Activate("InfoPanel");
        }
        #endregion Private Helpers
    }
}
