/*
 * Shows and edits per-table column settings, saved as SqliteColumnInfo rows, for the app's local
 * SQLite tables. The spinner lists table names, and choosing one loads that table's stored
 * settings. When none are stored, it reads the table's columns from SQLite. The rows go into a
 * two-column grid: the column name, and a width that can be edited. Update stamps the chosen table
 * name on every row and saves each one, then sets IsDirty. IsDirty decides whether Close or any
 * toolbar item reopens the data editor, so it picks up the new settings, or just finishes this
 * screen.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Entity;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    [Activity(Label = "DALSALOR Access Point™",  Theme = "@style/Theme.AppCompat.Light.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SqliteTableSettings : BaseActivity
    {
        private CustomTableView tableView;
        private CustomButton btnUpdate;
        private CustomButton btnClose;
        private Spinner spinner;
        /// <summary>
        /// Upper-cased name of the table chosen in the spinner; an empty string means no table is
        /// chosen, and BtnUpdate_Click then saves nothing.
        /// </summary>
        private string SelectedTable = "";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            try
            {
                SetContentView(Resource.Layout.sqlitetablesettings);
                InitToolBar();

                tableView = FindViewById<CustomTableView>(Resource.Id.tableView);
                btnUpdate = FindViewById<CustomButton>(Resource.Id.BtnUpdate);
                btnClose = FindViewById<CustomButton>(Resource.Id.Btn_Close);
                btnUpdate.Click += BtnUpdate_Click;
                btnClose.Click += BtnClose_Click;

                spinner = FindViewById<Spinner>(Resource.Id.sqliteTableSpinner);

                var adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, GetSqliteTableNames());
                adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                spinner.Adapter = adapter;

                spinner.ItemSelected += spinner_ItemSelected;
                // Defines the grid's columns once, before any table's rows are loaded into it
                // through spinner_ItemSelected.
                CreateColumnsForTable();
            }
            catch (Exception ex)
            {
                // On failure the screen stays open with whatever views were set up before the
                // exception; the navigation log below runs in both cases.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, nameof(SqliteTableSettings) + ":OnCreate()");
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Warning, "NavigateLog: SQLite Settings Data Editor screen has been launched.");
        }

        /// <summary>
        /// The rows shown in the grid, set by spinner_ItemSelected; BtnUpdate_Click saves these
        /// same objects, so edits made in the grid are what gets stored.
        /// </summary>
        private List<SqliteColumnInfo> tableList;

        /// <summary>
        /// Set after any Update; a new SqliteTablesActivity reads SqliteColumnInfo again when
        /// building its columns, so leaving through it shows the saved settings.
        /// </summary>
        bool IsDirty = false;
        /// <summary>
        /// Every menu item, including the home/up arrow, goes through the same dirty check as the
        /// Close button, and the base result is still returned.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (IsDirty)
            {
                Intent intent = new Intent(this, typeof(SqliteTablesActivity));
                StartActivity(intent);
            }
            else
            {
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        private void InitToolBar()
        {
            // Find our toolbar from the layout and set it
            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            // Set custom title
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowHomeEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = string.Empty;
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_icon_hamburger);
            TextView alertTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.textViewTitle);
            alertTitleTextView.Text = "Table Setting";
        }

        private void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            // Upper-cased so the choice matches the name stored by BtnUpdate_Click, e.g. "Carrier"
            // becomes "CARRIER".
            SelectedTable = spinner.GetItemAtPosition(e.Position) == null ? "" : spinner.GetItemAtPosition(e.Position).ToString().ToUpper();
            using (var repo = App.Container.Resolve<IBaseRepository<SqliteColumnInfo>>())
            {
                // Stored settings are matched on the trimmed, case-insensitive table name; rows
                // whose TableName is null never match.
                tableList = repo.GetItems().Where(x => x.TableName != null && x.TableName.Trim().ToUpper().Equals(SelectedTable.Trim().ToUpper())).ToList();
                if (tableList.Count == 0)
                {
                    string query = "PRAGMA table_info(" + SelectedTable + ");";
                    tableList = repo.QueryItems(query);
                }
                // Guard so LoadData always gets a list, empty when the query yields nothing.
                if (tableList == null)
                {
                    tableList = new List<SqliteColumnInfo>();
                }
                tableView.LoadData(tableList);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            if (IsDirty)
            {
                Intent intent = new Intent(this, typeof(SqliteTablesActivity));
                StartActivity(intent);
            }
            else
            {
                Finish();
            }
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            // With no table chosen, the method returns before the toast and leaves IsDirty
            // unchanged.
            if (SelectedTable.Trim().Length == 0)
            {
                return;
            }
            if (tableList.Count > 0)
            {
                for (int i = 0; i < tableList.Count; i++)
                {
                    tableList[i].TableName = SelectedTable;
                }
                using (var repo = App.Container.Resolve<IBaseRepository<SqliteColumnInfo>>())
                {                   
                    foreach (var item in tableList)
                    {
                        repo.SaveItem(item);
                    }
                }
            }
            // Reached even when the list is empty, so the toast and IsDirty follow any Update on a
            // chosen table.
            tableView.HideKeyboard();
            IsDirty = true;
            Toast.MakeText(this, "Setting Updated", ToastLength.Short).Show();
        }

        private void CreateColumnsForTable()
        {
            // Unlike the data editor, this grid has no filter row.
            tableView.IsAddFilter = false;
            tableView.ClearColumns();
            tableView.AddColumn("Column Name", 450, ColumnViewType.TextView);
            tableView.AddColumn("Width", 250, ColumnViewType.EditText);

            // Builds the grid from the columns just added; it must follow AddColumn.
            tableView.LoadView();
        }
    }
}
