/*
 * Browses the rows of a local SQLite table chosen from a spinner. On a new choice,
 * LoadTableData(true) builds the grid's columns from the stored SqliteColumnInfo settings, falling
 * back to the table's own columns, and then maps the table name to an entity type.
 * SetListViewAdapter<T> then fills the rows from that type's repository. Column-sort and filter
 * events build a SELECT with ORDER BY or WHERE ... LIKE and call LoadTableData(false), which
 * reloads rows but keeps the columns. Update opens the selected row in SqliteSelectedRowActivity,
 * Setting opens SqliteTableSettings, and Close or home returns to SignInActivity. SelectedTable,
 * colToSort and isASCSorted are shared between the handlers.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Entity;
using System.Reflection;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Interface;
using AndroidX.AppCompat.Widget;
using Android.Content;
using Android.Widget;
using Android.Views;
using AndroidX.Fragment.App;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    [Activity(Label = "DALSALOR Access Point™",  Theme = "@style/Theme.AppCompat.Light.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SqliteTablesActivity : BaseActivity
    {
        private string mNavigationSource;
        private CustomTableView tableView;
        private CustomButton btnUpdate;
        private CustomButton btnClose;
        private Button btnSetting;
        private Button btnFillText;
        private Spinner spinner;
        /// <summary>
        /// Backs CurrentEditTextView; when it is set, OnOptionsItemSelected hides the keyboard for
        /// that view before acting.
        /// </summary>
        private View currentEditTextView;
        private string SelectedTable = "";
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            try
            {
                mNavigationSource = Intent.GetStringExtra("NAVIGATION_SOURCE");
                SetContentView(Resource.Layout.sqlitetables);

                InitToolBar();

                tableView = FindViewById<CustomTableView>(Resource.Id.tableView);
                // Turns on the grid's filter row, whose EditTexts the OnColumnFilter handler
                // reads.
                tableView.IsAddFilter = true;

                // The sender's text is the clicked column's name. Clicking the same column again
                // flips the direction, and a different column starts ascending: Name gives ASC,
                // Name again gives DESC, then Id gives ASC.
                tableView.OnColumnSort += (s, e) =>
                {
                    tableView.HideKeyboard();
                    String sortCol = s.ToString();
                    if (colToSort.Equals(sortCol))
                    {
                        isASCSorted = !isASCSorted;
                    }
                    else
                    {
                        isASCSorted = true;
                        colToSort = sortCol;
                    }
                    // Passing false keeps the current columns and replaces only the rows.
                    LoadTableData(false, "SELECT * FROM " + SelectedTable + " ORDER BY " + colToSort + " " + (isASCSorted ? "ASC" : "DESC"));
                };

                btnUpdate = FindViewById<CustomButton>(Resource.Id.BtnUpdate);
                btnClose = FindViewById<CustomButton>(Resource.Id.Btn_Close);
                btnSetting = FindViewById<Button>(Resource.Id.Btn_Setting);

                // Each child of the filter layout is taken to be an EditText whose Tag holds a
                // column name. Non-empty values become LIKE '%value%' conditions joined by AND,
                // and EditTexts without a Tag are skipped.
                tableView.OnColumnFilter += (s, e) =>
                {

                    LinearLayout linearLayout = tableView.GetFilterLayout();
                    String query = "SELECT * FROM " + SelectedTable + " ";
                    String where = "";
                    for (int i = 0; i < linearLayout.ChildCount; i++)
                    {
                        EditText editText = (EditText)linearLayout.GetChildAt(i);
                        String val = editText.Text.Trim();
                        if ((val.Length > 0) && (editText.Tag != null))
                        {
                            // Adds the WHERE keyword once, before the first condition; quotes in a
                            // value are doubled so it stays inside the SQL string literal.
                            if (where.Length == 0)
                            {
                                where = " WHERE ";
                            }
                            where += editText.Tag.ToString() + " LIKE '%" + val.Replace("'", "''") + "%' AND ";
                        }
                    }
                    where = where.Length > 0 ? where.Substring(0, where.Length - 4) : "";
                    // Cutting the last four characters drops the trailing "AND ". For example,
                    // Name "ab" and City "o'k" give " WHERE Name LIKE '%ab%' AND City LIKE
                    // '%o''k%' ". With every field empty the query is just the SELECT, which still
                    // returns all rows.
                    LoadTableData(false, query + where);
                };

                btnFillText = FindViewById<Button>(Resource.Id.btnFillText);
                btnFillText.Click += (s, e) =>
                {
                    // Flips the grid's fill-text mode, and the button image shows the current
                    // state.
                    tableView.IsFillText = !tableView.IsFillText;
                    btnFillText.SetBackgroundResource(tableView.IsFillText ? Resource.Drawable.toggle_left : Resource.Drawable.toggle_right);
                };
                btnUpdate.Click += BtnUpdate_Click;
                btnClose.Click += BtnClose_Click;
                btnSetting.Click += BtnSetting_Click;

                spinner = FindViewById<Spinner>(Resource.Id.sqliteTableSpinner);
                var adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, GetSqliteTableNames());
                adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                spinner.Adapter = adapter;

                // Every selection, including the spinner's first one, rebuilds the columns and
                // reloads all rows of the chosen table.
                spinner.ItemSelected += (s, e) =>
                {
                    Spinner spinner = (Spinner)s;
                    // Upper-cased to match the case labels in LoadTableData.
                    SelectedTable = spinner.GetItemAtPosition(e.Position) == null ? "" : spinner.GetItemAtPosition(e.Position).ToString().ToUpper();
                    LoadTableData(true);
                };
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "SqliteTables:OnCreate()");
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Warning, "NavigateLog: Sqlite Data Editor screen has been launched.");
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
            alertTitleTextView.Text = "Data Editor";
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {            
            try
            {
                if (CurrentEditTextView != null)
                {
                    HideKeyboard(CurrentEditTextView);
                }
                // Only the home/up arrow is handled here; other items go straight to the base
                // implementation.
                switch (item.ItemId)
                {
                    case Android.Resource.Id.Home:
                        Intent intent = new Intent(this, typeof(SignInActivity));
                        // ClearTop brings an existing SignInActivity forward and clears the
                        // activities above it in the task.
                        intent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(intent);
                        break;
                }
            }
            catch (Java.Lang.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "SqliteTables:OnOptionsItemSelected() Failed");
            }
            return base.OnOptionsItemSelected(item);
        }

        private void BtnSetting_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(SqliteTableSettings));
            StartActivity(intent);
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Finish only marks this activity to close, so the code after it still runs and starts
            // the sign-in screen.
            Finish();
            Intent intent = new Intent(this, typeof(SignInActivity));
            intent.AddFlags(ActivityFlags.ClearTop);
            StartActivity(intent);
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            // Null when no row is selected, in which case nothing happens.
            var m = tableView.GetSelectedRowData();
            if (m != null)
            {
                Intent intent = new Intent(this, typeof(SqliteSelectedRowActivity));
                // Passes the row's runtime type name, e.g. "Carrier", rather than the upper-cased
                // SelectedTable. The Id is read through reflection, so each entity type listed in
                // LoadTableData needs a readable Id property.
                intent.PutExtra("TableName", m.GetType().Name);
                intent.PutExtra("RowId", m.GetType().GetProperty("Id").GetValue(m).ToString());
                StartActivity(intent);
            }
        }

        private void LoadTableData(bool isLoadView, string query = "")
        {
            // With no table chosen, the grid's views are cleared and no query runs.
            if (SelectedTable.Trim().Length == 0)
            {
                tableView.RemoveAllViews();
                return;
            }
            // Columns are rebuilt only on a new table choice. They come from the same
            // SqliteColumnInfo rows that SqliteTableSettings saves, so settings made there shape
            // this grid.
            if (isLoadView)
            {
                List<SqliteColumnInfo> columns;
                using (var repo = App.Container.Resolve<IBaseRepository<SqliteColumnInfo>>())
                {
                    columns = repo.GetItems().Where(x => x.TableName != null && x.TableName.Trim().ToUpper().Equals(SelectedTable.Trim().ToUpper())).ToList();
                    if (columns.Count == 0)
                    {
                        string q = "PRAGMA table_info(" + SelectedTable + ")";
                        columns = repo.QueryItems(q);
                    }

                    if (columns == null)
                    {
                        columns = new List<SqliteColumnInfo>();
                    }
                    tableView.AddColumns(columns);
                }
                tableView.LoadView();
            }
            // Maps the upper-cased table name to its entity type, e.g. "CARRIER" goes to Carrier.
            // A name not listed here loads no rows, though its columns may already have been built
            // above.
            switch (SelectedTable.Trim().ToUpper())
            {
                case "APDETAILS":
                    SetListViewAdapter<APDetails>(query);
                    break;
                case "CARRIER":
                    SetListViewAdapter<Carrier>(query);
                    break;
                case "CARRIERTRACKINGNOPATTERN":
                    SetListViewAdapter<CarrierTrackingNoPattern>(query);
                    break;
                case "CUSTOMERPICKUP":
                    SetListViewAdapter<CustomerPickup>(query);
                    break;
                case "DEVICEINFO":
                    SetListViewAdapter<DeviceInfo>(query);
                    break;
                case "DROPOFF":
                    SetListViewAdapter<DropOff>(query);
                    break;
                case "EATN":
                    SetListViewAdapter<Manager.EATN>(query);
                    break;
                case "HAMBURGERITEM":
                    SetListViewAdapter<HamburgerItem>(query);
                    break;
                case "INVENTORY":
                    SetListViewAdapter<Inventory>(query);
                    break;
                case "LABELLESSRETURN":
                    SetListViewAdapter<Manager.LabellessReturn>(query);
                    break;
                case "LANGUAGE":
                    SetListViewAdapter<Language>(query);
                    break;
                case "MESSAGE":
                    SetListViewAdapter<Entity.Message>(query);
                    break;
                case "METADATAPROVIDER":
                    SetListViewAdapter<MetaDataProvider>(query);
                    break;
                case "MYCHOICEENROLLMENT":
                    SetListViewAdapter<MyChoiceEnrollment>(query);
                    break;
                case "PAYMENTSDUE":
                    SetListViewAdapter<PaymentsDue>(query);
                    break;
                case "PAYMENTSRECEIVED":
                    SetListViewAdapter<PaymentsReceived>(query);
                    break;
                case "PRELABELPACKAGE":
                    SetListViewAdapter<Manager.PreLabelPackage>(query);
                    break;
                case "SETTINGS":
                    SetListViewAdapter<Settings>(query);
                    break;
                case "SHELFLOCATION":
                    SetListViewAdapter<ShelfLocation>(query);
                    break;
                case "SHIPPER":
                    SetListViewAdapter<Shipper>(query);
                    break;
                case "SHIPPINGTICKET":
                    SetListViewAdapter<Manager.ShippingTicket>(query);
                    break;
                case "PPATN":
                    SetListViewAdapter<Manager.ppATN>(query);
                    break;
            }
        }

        /// <summary>
        /// An empty or blank query loads every row through GetItems, and any other query runs as
        /// raw SQL through QueryItems. A null result becomes an empty list, so the grid is always
        /// given a list.
        /// </summary>
        private void SetListViewAdapter<T>(string query = "") where T : BaseModel, new()
        {
            using (var repo = App.Container.Resolve<IBaseRepository<T>>())
            {
                List<T> list = query.Trim().Length == 0 ? repo.GetItems() : repo.QueryItems(query);
                if (list == null)
                {
                    list = new List<T>();
                }
                tableView.LoadData(list);
            }
        }

        public List<EditText> EditTextList { get => editTextList; set => editTextList = value; }
        private List<EditText> editTextList = new List<EditText>();
        public View CurrentEditTextView { get => currentEditTextView; set => currentEditTextView = value; }
        /// <summary>
        /// Sort state for the OnColumnSort handler; it starts empty, so the first click on any
        /// column sorts ascending.
        /// </summary>
        private string colToSort = "";
        private bool isASCSorted = false;
    }
}
