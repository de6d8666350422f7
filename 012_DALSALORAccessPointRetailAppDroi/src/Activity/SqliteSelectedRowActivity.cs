/*
 * Data editor for one row of a local SQLite table, chosen by the TableName and RowId intent
 * extras. OnCreate wires up the views and enables cell selection. LoadData fills the
 * CustomTableView with column metadata and then the single row, read through a repository typed to
 * the entity that matches the table name. Tapping a cell copies its column name and value into a
 * label and an edit box. The Update button writes the edited text back to that column for the
 * row's Id, and the Close button, the toolbar home arrow and any menu item all return to
 * SqliteTablesActivity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    [global::Android.App.Activity(Label = "DALSALOR Access Point™", Theme = "@style/Theme.AppCompat.Light.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SqliteSelectedRowActivity : BaseActivity
    {
        #region Member Variables
        /// <summary>
        /// SelectedTable and SelectedId start empty and are replaced in OnCreate by the "TableName"
        /// and "RowId" extras. LoadData checks them to decide whether anything is shown, and
        /// BtnUpdate_Click uses them to build the UPDATE statement.
        /// </summary>
        private string SelectedTable = "";
        private string SelectedId = "";
        private CustomTableView tableView;
        private CustomButton btnUpdate, btnClose;
        private CustomEditText txtEditText;
        private TextView lblSelectedColumName;
        #endregion /* Member Variables */

        #region Methods
        /******************************* Activity LifeCycle Start ***************************/
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base OnCreate runs before the layout is set and the views are looked up.
            base.OnCreate(savedInstanceState);
            // Exceptions thrown while setting up the layout and looking up views are logged at
            // FATAL level and not rethrown, so OnCreate carries on with the statements after the
            // catch.
            try
            {
                SetContentView(Resource.Layout.layout_SelectedRow);

                SelectedTable = this.Intent.GetStringExtra("TableName");
                SelectedId = this.Intent.GetStringExtra("RowId");

                InitToolBar();
                tableView = FindViewById<CustomTableView>(Resource.Id.tableview);
                btnUpdate = FindViewById<CustomButton>(Resource.Id.btnUpdate);
                btnClose = FindViewById<CustomButton>(Resource.Id.btnClose);
                txtEditText = FindViewById<CustomEditText>(Resource.Id.txtEdit);
                lblSelectedColumName = FindViewById<TextView>(Resource.Id.SelectedColumName);
                TextView lblSelectedTableName = FindViewById<TextView>(Resource.Id.SelectedTableName);
                lblSelectedTableName.Text = SelectedTable;
                // SetMinimumHeight takes pixels, so the edit box is at least 200 px tall whatever
                // the content.
                txtEditText.SetMinimumHeight(200);
                btnUpdate.Click += BtnUpdate_Click;
                btnClose.Click += BtnClose_Click;

            }
            catch (Exception ex)
            {
                App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>().Log(DALSALOR.AccessPoint.RetailApp.Interface.LogLevel.FATAL, ex, "SqliteSelectedRow:OnCreate()");
            }

            //View initialization
            tableView.IsFillText = true;
            // Cell selection lets the user pick a single cell rather than a whole row. The handler
            // below copies that cell's column name and value, and this column name is what
            // BtnUpdate_Click later writes to.
            tableView.IsCellSelection = true;//For cell selection
            tableView.OnChildClick += (s, e) =>
            {
                lblSelectedColumName.Text = tableView.SelectedColumnName;
                txtEditText.Text = (string)tableView.GetSelectedColumnData();
            };

            //Load Data
            LoadData();

            //Navigated to SQLite Table-Id data edit screen
            App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>().Log(DALSALOR.AccessPoint.RetailApp.Interface.LogLevel.DEBUG, "NavigateLog: SQLite Data Editor screen for date update has been launched.");
        }



        /// <summary>
        /// Finish closes this editor. The ClearTop flag brings an existing SqliteTablesActivity
        /// forward and removes any activities above it in the task.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Finish();
            var intent = new Intent(this, typeof(SqliteTablesActivity));
            intent.AddFlags(ActivityFlags.ClearTop);
            StartActivity(intent);
        }

         
        /*Updat selected row data*/
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            // Nothing happens until a cell has been chosen (a non-blank column name) and a
            // database connection exists; both checks return silently.
            if (tableView.SelectedColumnName.Trim().Length == 0)
            {
                return;
            }

            if (App.DatabaseConnection == null)
            {
                return;
            }

            try
            {
                // Regex.Unescape turns escape sequences typed into the box into real characters,
                // so typing a\tb stores a tab between a and b. An invalid escape sequence throws
                // and ends up in the catch below. The value and the Id are bound as ? parameters,
                // while the table and column names are joined into the SQL text.
                string valueToUpdate = Regex.Unescape(txtEditText.Text);
                /*Update DB table with selected column for selected edit text value*/
                App.DatabaseConnection.Execute("Update " + this.SelectedTable + " SET " + tableView.SelectedColumnName + " = ? WHERE Id = ? ", valueToUpdate, SelectedId);
                Toast.MakeText(this, "Data Updated", ToastLength.Short).Show();
                // The old value comes from the table view's selected cell, which still holds the
                // data loaded before the update. The new value is logged as raw text, before
                // unescaping.
                App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>().Log(DALSALOR.AccessPoint.RetailApp.Interface.LogLevel.INFO, tableView.SelectedColumnName + " column value of " + this.SelectedTable + " table is changed from " + (string)tableView.GetSelectedColumnData() + " to " + txtEditText.Text + " for Id " + SelectedId);
                // After a successful update this opens SqliteTablesActivity without ClearTop and
                // does not finish this activity, unlike the Close path.
                this.StartActivity(new Intent(this, typeof(SqliteTablesActivity)));
            }
            catch (Exception ex)
            {
                App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>().Log(DALSALOR.AccessPoint.RetailApp.Interface.LogLevel.FATAL, ex, "SqliteSelectedRow:BtnUpdate_Click()");
            }
        }


        /// <summary>
        /// Replaces the action bar with the layout's toolbar and hides the built-in title. The
        /// custom toolbar_title TextView shows the screen name, and a custom arrow icon serves as
        /// the home-as-up button.
        /// </summary>
        private void InitToolBar()
        {
            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowHomeEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = string.Empty;
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(Resource.Mipmap.arrow_left_amber);

            /*Set custom title bar text*/
            TextView mTitle = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
            mTitle.Text = "Data Editor";
        }

        /// <summary>
        /// Every menu item, including the home arrow, goes to SqliteTablesActivity with ClearTop
        /// before the base handler's result is returned.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            //BackButton Press
            var TargetActivity = new Intent(this, typeof(SqliteTablesActivity));
            TargetActivity.AddFlags(ActivityFlags.ClearTop);
            this.StartActivity(TargetActivity);
            return base.OnOptionsItemSelected(item);
        }


        private void LoadData()
        {
            // If no table or no row id was given, the view is cleared and neither columns nor rows
            // are loaded.
            if(SelectedTable.Trim().Length == 0 || SelectedId == "")
            {
                tableView.RemoveAllViews();
                return;
            }

            //Column Info
            using (var columnRepository = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.IBaseRepository<SqliteColumnInfo>>())
            {
                // Cached column metadata is matched to the table name without regard to case or
                // surrounding spaces, so " Carrier " matches rows stored as "CARRIER".
                List<SqliteColumnInfo> ColumnInfo = columnRepository.GetItems().Where(x => x.TableName != null && x.TableName.Trim().ToUpper().Equals(this.SelectedTable.Trim().ToUpper())).ToList();
                if(ColumnInfo.Count == 0)
                {
                    ColumnInfo = columnRepository.QueryItems("PRAGMA table_info(" + this.SelectedTable + ")");
                }
                // The null check guarantees AddColumns always receives a list, which may be empty.
                if(ColumnInfo == null)
                {
                    ColumnInfo = new List<SqliteColumnInfo>();
                }
                // Columns are added before any row data is loaded, and LoadView at the end renders
                // both.
                tableView.AddColumns(ColumnInfo);
            }
            
            // Example: table "Carrier" with id "7" gives the query "SELECT * FROM Carrier WHERE ID
            // = 7;".
            string RowQuery = "SELECT * FROM " + this.SelectedTable + " WHERE ID = " + SelectedId + ";";
            // The upper-cased, trimmed table name picks the entity type, so the repository maps
            // the row into the matching model. A table name not listed here loads no row, and
            // LoadView then shows only the columns.
            switch (this.SelectedTable.Trim().ToUpper())
            {
                case "APDETAILS":
                    SetListViewAdapter<APDetails>(RowQuery);
                    break;
                case "CARRIER":
                    SetListViewAdapter<Carrier>(RowQuery);
                    break;
                case "CARRIERTRACKINGNOPATTERN":
                    SetListViewAdapter<CarrierTrackingNoPattern>(RowQuery);
                    break;
                case "CUSTOMERPICKUP":
                    SetListViewAdapter<CustomerPickup>(RowQuery);
                    break;
                case "DEVICEINFO":
                    SetListViewAdapter<DeviceInfo>(RowQuery);
                    break;
                case "DROPOFF":
                    SetListViewAdapter<DropOff>(RowQuery);
                    break;
                case "EATN":
                    SetListViewAdapter<Manager.EATN>(RowQuery);
                    break;
                case "HAMBURGERITEM":
                    SetListViewAdapter<HamburgerItem>(RowQuery);
                    break;
                case "INVENTORY":
                    SetListViewAdapter<Inventory>(RowQuery);
                    break;
                case "LABELLESSRETURN":
                    SetListViewAdapter<Manager.LabellessReturn>(RowQuery);
                    break;
                case "LANGUAGE":
                    SetListViewAdapter<Language>(RowQuery);
                    break;
                case "MESSAGE":
                    SetListViewAdapter<Entity.Message>(RowQuery);
                    break;
                case "METADATAPROVIDER":
                    SetListViewAdapter<MetaDataProvider>(RowQuery);
                    break;
                case "MYCHOICEENROLLMENT":
                    SetListViewAdapter<MyChoiceEnrollment>(RowQuery);
                    break;
                case "PAYMENTSDUE":
                    SetListViewAdapter<PaymentsDue>(RowQuery);
                    break;
                case "PAYMENTSRECEIVED":
                    SetListViewAdapter<PaymentsReceived>(RowQuery);
                    break;
                case "PRELABELPACKAGE":
                    SetListViewAdapter<Manager.PreLabelPackage>(RowQuery);
                    break;
                case "SETTINGS":
                    SetListViewAdapter<Settings>(RowQuery);
                    break;
                case "SHELFLOCATION":
                    SetListViewAdapter<ShelfLocation>(RowQuery);
                    break;
                case "SHIPPER":
                    SetListViewAdapter<Shipper>(RowQuery);
                    break;
                case "SHIPPINGTICKET":
                    SetListViewAdapter<Manager.ShippingTicket>(RowQuery);
                    break;
                case "PPATN":
                    SetListViewAdapter<Manager.ppATN>(RowQuery);
                    break;
            }
            // Rendering happens once, after both the columns and any row data have been supplied.
            tableView.LoadView();
        }

        /// <summary>
        /// Resolves the repository for T from the container and disposes it after use. An empty or
        /// blank query loads every item, and any other query goes through QueryItems. A null result
        /// is replaced by an empty list, so LoadData&lt;T&gt; never receives null.
        /// </summary>
        private void SetListViewAdapter<T>(string query = "") where T : BaseModel, new()
        {
            using (var repository = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.IBaseRepository<T>>())
            {
                var table = query.Trim().Length == 0 ? repository.GetItems() : repository.QueryItems(query);
                if(table == null)
                {
                    table = new List<T>();
                }
                tableView.LoadData<T>(table);
            }
        }
        /******************************* Activity LifeCycle Ends ***************************/
        #endregion /* Methods */
    }
}
