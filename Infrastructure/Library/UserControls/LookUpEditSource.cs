/*
 * Binds a DevExpress look-up editor to a private copy of a table, optionally with an extra first
 * row standing for all values. The constructor sets up the rows, the drop-down columns and the
 * drop-down size. KeyField and DisplayField then pass straight to the editor's ValueMember and
 * DisplayMember. DisplayField also labels the all row and, when no columns were given, becomes the
 * only shown column.
 */
using System;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ObdaRex.Infrastructure.Library.UserControls
{
    /// <summary>
    /// The rows behind a look-up editor; KeyField and DisplayField choose its value and text columns.
    /// An "all" row (text columns "%%", other columns -1, display "Tất cả") may head the list.
    /// </summary>
    public class LookUpEditSource
    {
        private readonly RepositoryItemLookUpEdit _properties;
        private readonly bool _showDisplayColumn;
        private readonly DataRow _allRow;

        /// <param name="columns">The columns the drop-down shows; null shows the display column alone.</param>
        public LookUpEditSource(DataTable table, RepositoryItemLookUpEdit properties, string[] columns, bool disableTextEditor, bool addConditionAll)
        {
            _properties = properties;
            // Working on the copy keeps the all row out of the caller's table.
            DataTable = table.Copy();
            if (addConditionAll)
            {
                _allRow = DataTable.NewRow();
                foreach (DataColumn column in DataTable.Columns)
                {
                    // A non-string column whose type cannot hold -1, such as DateTime, makes this
                    // assignment throw.
                    _allRow[column] = column.DataType == typeof(string) ? (object)"%%" : -1;
                }
                DataTable.Rows.InsertAt(_allRow, 0);
            }
            _showDisplayColumn = columns == null;
            properties.Columns.Clear();
            foreach (string column in columns ?? new string[0])
            {
                properties.Columns.Add(new LookUpColumnInfo(column));
            }
            properties.ShowHeader = columns != null;
            properties.ShowFooter = false;
            if (disableTextEditor)
            {
                properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }
            // Shows between 1 and 7 rows, counting the all row: 3 rows show 3, 20 rows show 7 and
            // an empty table shows 1.
            properties.DropDownRows = Math.Max(1, Math.Min(7, DataTable.Rows.Count));
            properties.DataSource = DataTable;
        }

        public DataTable DataTable { get; private set; }

        /// <summary>
        /// Choosing the all row yields "%%" for a text key and -1 for any other key type.
        /// </summary>
        public string KeyField
        {
            get { return _properties.ValueMember; }
            set { _properties.ValueMember = value; }
        }

        public string DisplayField
        {
            get { return _properties.DisplayMember; }
            set
            {
                if (_allRow != null)
                {
                    // Overwrites the "%%" in that column, so a non-string display column throws
                    // here. Setting DisplayField again leaves the earlier column with this text
                    // too.
                    _allRow[value] = "Tất cả";
                }
                if (_showDisplayColumn)
                {
                    _properties.Columns.Clear();
                    _properties.Columns.Add(new LookUpColumnInfo(value));
                }
                _properties.DisplayMember = value;
            }
        }
    }
}
