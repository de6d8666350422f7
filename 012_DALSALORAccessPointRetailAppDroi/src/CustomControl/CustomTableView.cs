using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// How a column of the table view shows its cells: as text, or as a field whose edits go back
    /// into the row.
    /// </summary>
    public enum ColumnViewType
    {
        TextView,
        EditText
    }

    /// <summary>
    /// A grid of rows (one object each) under a header of columns: a tap on a header asks for a
    /// sort (the sender is the column's name), text typed in the optional filter row asks for a
    /// filter, and a tap on a cell selects its row (and, with cell selection, its column). A
    /// column shows the row's property named like it, or stored under that name.
    /// </summary>
    public class CustomTableView : LinearLayout
    {
        class Column
        {
            public string Name;
            public int Width;
            public ColumnViewType ViewType;
        }

        readonly List<Column> columns = new List<Column>();
        List<object> rows = new List<object>();
        LinearLayout filterLayout;
        LinearLayout body;
        object selectedRow;
        object selectedColumnData;
        bool isFillText;

        public event EventHandler OnColumnSort;
        public event EventHandler OnColumnFilter;
        public event EventHandler OnChildClick;

        public CustomTableView(Context context) : this(context, null) { }

        public CustomTableView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
        }

        public bool IsAddFilter { get; set; }

        public bool IsCellSelection { get; set; }

        /// <summary>
        /// Cells show their whole text when set, one line otherwise.
        /// </summary>
        public bool IsFillText
        {
            get => isFillText;
            set
            {
                isFillText = value;
                ShowRows();
            }
        }

        public string SelectedColumnName { get; private set; } = string.Empty;

        public void AddColumn(string name, int width, ColumnViewType viewType)
        {
            columns.Add(new Column { Name = name, Width = width, ViewType = viewType });
        }

        /// <summary>
        /// The table's columns, replacing those shown before.
        /// </summary>
        public void AddColumns(List<SqliteColumnInfo> columnInfos)
        {
            ClearColumns();
            foreach (var info in columnInfos)
            {
                AddColumn(info.ColumnName, info.Width, ColumnViewType.TextView);
            }
        }

        public void ClearColumns()
        {
            columns.Clear();
        }

        /// <summary>
        /// Builds the header, the filter row and the rows loaded so far.
        /// </summary>
        public void LoadView()
        {
            RemoveAllViews();
            var header = new LinearLayout(Context) { Orientation = Orientation.Horizontal };
            foreach (var column in columns)
            {
                var cell = new TextView(Context) { Text = column.Name, LayoutParameters = CellSize(column) };
                string name = column.Name;
                cell.Click += (s, e) => OnColumnSort?.Invoke(name, EventArgs.Empty);
                header.AddView(cell);
            }
            AddView(header);

            filterLayout = new LinearLayout(Context) { Orientation = Orientation.Horizontal };
            if (IsAddFilter)
            {
                foreach (var column in columns)
                {
                    var field = new EditText(Context) { Hint = column.Name, Tag = new Java.Lang.String(column.Name), LayoutParameters = CellSize(column) };
                    field.TextChanged += (s, e) => OnColumnFilter?.Invoke(this, EventArgs.Empty);
                    filterLayout.AddView(field);
                }
                AddView(filterLayout);
            }

            body = new LinearLayout(Context) { Orientation = Orientation.Vertical };
            AddView(body);
            ShowRows();
        }

        public LinearLayout GetFilterLayout() => filterLayout;

        public void LoadData<T>(List<T> items)
        {
            rows = items.Cast<object>().ToList();
            selectedRow = null;
            selectedColumnData = null;
            SelectedColumnName = string.Empty;
            ShowRows();
        }

        public object GetSelectedRowData() => selectedRow;

        public object GetSelectedColumnData() => selectedColumnData;

        public void HideKeyboard()
        {
            var inputMethodManager = Context.GetSystemService(Context.InputMethodService) as InputMethodManager;
            inputMethodManager?.HideSoftInputFromWindow(WindowToken, HideSoftInputFlags.None);
        }

        void ShowRows()
        {
            if (body == null)
                return;
            body.RemoveAllViews();
            foreach (var row in rows)
            {
                var rowView = new LinearLayout(Context) { Orientation = Orientation.Horizontal };
                foreach (var column in columns)
                {
                    var property = FindProperty(row.GetType(), column.Name);
                    string value = property?.GetValue(row)?.ToString();
                    TextView cell = column.ViewType == ColumnViewType.EditText ? new EditText(Context) : new TextView(Context);
                    cell.Text = value ?? string.Empty;
                    cell.LayoutParameters = CellSize(column);
                    cell.SetSingleLine(!IsFillText);
                    if (column.ViewType == ColumnViewType.EditText && property != null)
                    {
                        cell.TextChanged += (s, e) => SetValue(row, property, cell.Text);
                    }
                    string columnName = column.Name;
                    cell.Click += (s, e) =>
                    {
                        selectedRow = row;
                        if (IsCellSelection)
                        {
                            SelectedColumnName = columnName;
                            selectedColumnData = value;
                        }
                        for (int i = 0; i < body.ChildCount; i++)
                        {
                            body.GetChildAt(i).Selected = body.GetChildAt(i) == rowView;
                        }
                        OnChildClick?.Invoke(cell, EventArgs.Empty);
                    };
                    rowView.AddView(cell);
                }
                body.AddView(rowView);
            }
        }

        static ViewGroup.LayoutParams CellSize(Column column) =>
            new ViewGroup.LayoutParams(column.Width > 0 ? column.Width : ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        /// <summary>
        /// The property a column shows: named like the column (spaces left out), or stored under the
        /// column's name.
        /// </summary>
        static PropertyInfo FindProperty(Type type, string columnName)
        {
            string name = (columnName ?? string.Empty).Replace(" ", string.Empty);
            return type.GetProperties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(p.GetCustomAttribute<SQLite.ColumnAttribute>()?.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Text that does not convert to the property's type leaves the row as it was.
        /// </summary>
        static void SetValue(object row, PropertyInfo property, string text)
        {
            try
            {
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(row, string.IsNullOrEmpty(text) && type != typeof(string) ? null : Convert.ChangeType(text, type));
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException)
            {
            }
        }
    }
}
