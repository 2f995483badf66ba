/*
 * Collects login data in a LicensingContext and hands it to App.Application_Startup, which loads
 * the full context and switches to the info panel. A null licensing is replaced by an empty one,
 * so bindings always have a target. Closing only hides the window through App, which ends the
 * application if no info panel was ever created.
 */
using dev.core.utils;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using torsaza.app.melviza.classes;
using AppContext = torsaza.app.melviza.classes.AppContext;

namespace torsaza.app.melviza
{
    /// <summary>
    /// Logica di interazione per window.startup.xaml
    /// </summary>
    public partial class WindowStartup : Window
    {

        private App _App { get { return (App)Application.Current; } }


        public WindowStartup(LicensingContext licensing)
        {
            InitializeComponent();
            if (licensing == null)
                licensing = new LicensingContext();
            DataContext = licensing;
            // PasswordBox.Password can't be bound: it is copied to and from the context by hand.
            txtPassword.Password = licensing.Password;
        }

        private void Password_Changed(object sender, RoutedEventArgs e)
        {
            ((LicensingContext)DataContext).Password = txtPassword.Password;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender == btnLogoTeldavik)
                {
                    Process.Start("http://www.teldavik.example");
                }
                else if (sender == btnLogin)
                {
                    LogManager.Log("WindowStartup.Click [Login]", App._LogSource);
                    var licensing = (LicensingContext)DataContext;
                    //Salva impostazioni login
                    AppContext.LoadContext(licensing);
                    // LoadContext runs first, so if it throws, the credentials are not saved and
                    // App reports the error.
                    AppContext.SubmitChangesLicensing(licensing);
                    _App.Application_Startup(licensing);
                }
            }
            catch (Exception ex)
            {
                _App.Application_ExceptionCatch(ex);
            }
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits the login; any other key goes to App's shortcut handler.
            if (e.Key==Key.Return)
                Button_Click(btnLogin,null);
            else  
                _App.Windows_KeyDown(sender,e);
        }

        private void Image_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Button_Click(sender, null);
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            // App shuts the application down here when login is dismissed before the info panel
            // exists.
            _App.Windows_Activate("Startup",false);
        }

    }
}
