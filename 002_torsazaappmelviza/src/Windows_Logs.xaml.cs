/*
 * A WPF window for browsing an app's log. A list of days, grouped by month and year, drives a
 * detail list of log entries, and buttons filter those entries or re-sort them. ShowWindow creates
 * the window and calls LoadLogs, which stores the app name that refreshes and day selections
 * reuse. Choosing a day reloads the entries from LogManager. Exceptions raised by button actions
 * go to the application's exception handler.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using dev.core.utils;

namespace torsaza.app.melviza
{
    public partial class WindowLogs : Window
    {
        private App _App { get { return (App)App.Current; } }
        private string _AppName { get; set; }

        public WindowLogs()
        {
            this.InitializeComponent();
        }

        public static void ShowWindow(string app)
        {
            WindowLogs _win = new WindowLogs();
            _win.LoadLogs(app);
            _win.Show();
            _win.Activate();
        }

        public void LoadLogs(string app)
        {
            _AppName = app;
            LogName.Text = string.Format(" - {0}", app);

            // Each day becomes an anonymous object holding the date and a capitalized "MMMM yyyy"
            // label used for grouping, with the newest day first.
            _ListDays.ItemsSource = LogManager.ReadLog_Days(app)
                .Select(p => new { Day = p, MonthYear = StringUtils.Capitalize(p.ToString("MMMM yyyy")) })
                .OrderByDescending(p => p.Day);

            _ListDays.Items.GroupDescriptions.Clear();
            _ListDays.Items.GroupDescriptions.Add(new PropertyGroupDescription("MonthYear"));

            // A selection that survives the new source is kept; otherwise the first, newest day is
            // selected. When a selection survived, the handler is called directly so the entries
            // for that day are reloaded.
            object _selected = _ListDays.SelectedItem;
            if (_ListDays.Items.Count > 0)
                _ListDays.SelectedItem = _selected ?? _ListDays.Items[0];
            if (_selected != null)
                this.ListView_SelectionChanged(_ListDays, null);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                if (sender == btnRefresh)
                {
                    this.LoadLogs(_AppName);
                }
                else if (sender == btnShowErrors)
                {
                    // This replaces any text filter, so the two filters never combine.
                    _ListLogDetails.Items.Filter = p => ((LogManager.LogDetails)p).IsException;
                }
                else if (sender == btnFind)
                {
                    // Both sides are lowercased, making the match case-insensitive. An empty
                    // search clears every filter, including the exceptions filter.
                    string _txtFilter = _txtSearchFind.Text.Trim().ToLower();
                    if (string.IsNullOrEmpty(_txtFilter))
                    {
                        _ListLogDetails.Items.Filter = null;
                    }
                    else
                    {
                        _ListLogDetails.Items.Filter = p => (((LogManager.LogDetails)p).Message ?? "")
                            .ToLower().Contains(_txtFilter);
                    }
                }
                else if (sender == btnSort)
                {
                    // Flips the first sort's direction, so ascending becomes descending. It relies
                    // on the default sort added when a day is loaded.
                    var _sortDescription = _ListLogDetails.Items.SortDescriptions.First();
                    _ListLogDetails.Items.SortDescriptions.Clear();
                    _ListLogDetails.Items.SortDescriptions.Add(new SortDescription("LogItemIndex", (_sortDescription.Direction == ListSortDirection.Ascending) ? ListSortDirection.Descending : ListSortDirection.Ascending));
                }
            }
            catch (Exception ex)
            {
                _App.Application_ExceptionCatch(ex);
            }
        }

        private void Image_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The clicked element itself is passed on and compared against btnRefresh and the
            // other controls.
            this.Button_Click(sender, null);
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            _App.Windows_KeyDown(sender, e);
        }

        /// <summary>
        /// Handles both lists. The details list has its selection reset to -1, so rows are not left
        /// selected.
        /// </summary>
        private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender == _ListDays)
            {
                if (_ListDays.SelectedItem == null)
                    return;
                // Reads Day through dynamic from the anonymous items built in LoadLogs.
                DateTime _selected = ((dynamic)_ListDays.SelectedItem).Day;
                _ListLogDetails.ItemsSource = LogManager.ReadLog_Details(_selected, _AppName);
                // Adds the default sort only if none exists, so a direction chosen with the sort
                // button carries over between days.
                if (_ListLogDetails.Items.SortDescriptions.Count == 0)
                    _ListLogDetails.Items.SortDescriptions.Add(new SortDescription("LogItemIndex", ListSortDirection.Ascending));
            }
            else if (sender == _ListLogDetails)
            {
                ((ListView)sender).SelectedIndex = -1;
            }
        }
    }
}
