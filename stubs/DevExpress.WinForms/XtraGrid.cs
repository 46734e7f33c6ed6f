// Stand-in for DevExpress XtraGrid (not the real library): a GridControl that shows its MainView
// (a GridView with GridColumns) in a System.Windows.Forms DataGridView. Bound columns read the
// property named by FieldName, unbound columns are filled through CustomUnboundColumnData, RowStyle
// colours rows, and the preview text (PreviewFieldName) is painted under each row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        private const int PreviewLineHeight = 15;
        internal readonly DataGridView Grid;
        private object dataSource;
        private BaseView mainView;
        private int updateCount, initCount;
        private readonly Dictionary<int, string> previewTexts = new Dictionary<int, string>();

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None,
            };
            Grid.CellPainting += PaintPreviewCell;
            Grid.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            Controls.Add(Grid);
            ViewCollection = new BaseViewCollection();
            Size = new Size(400, 200);
        }

        public BaseViewCollection ViewCollection { get; private set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                RefreshData();
            }
        }

        /// <summary>Any IList (or IListSource / IEnumerable); null shows no rows.</summary>
        public object DataSource
        {
            get { return dataSource; }
            // Rows are read only when the grid refreshes, so later changes to the list appear only
            // after DataSource is set again or EndUpdate or EndInit runs, whereas XtraGrid also
            // follows IBindingList change notifications.
            set { dataSource = value; RefreshData(); }
        }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            RefreshData();
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            RefreshData();
        }

        internal IList Rows { get; private set; }

        private static IList ToList(object source)
        {
            if (source == null) return new object[0];
            var listSource = source as IListSource;
            if (listSource != null) return listSource.GetList();
            var list = source as IList;
            if (list != null) return list;
            var enumerable = source as IEnumerable;
            return enumerable != null ? (IList)new ArrayList(enumerable.Cast<object>().ToList()) : new[] { source };
        }

        internal void RefreshData()
        {
            if (updateCount > 0 || initCount > 0) return;
            var view = mainView as GridView;
            Rows = ToList(dataSource);
            previewTexts.Clear();
            Grid.SuspendLayout();
            Grid.Rows.Clear();
            Grid.Columns.Clear();
            if (view == null) { Grid.ResumeLayout(); return; }

            // A column with Visible true and VisibleIndex -1 is still shown here, after the
            // indexed ones; in XtraGrid the two properties are linked and a VisibleIndex of -1
            // means the column is hidden.
            var columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Grid.ScrollBars = ScrollBars.Vertical;
            foreach (var c in columns)
            {
                // Columns are created not sortable, so a header click does nothing here, while
                // XtraGrid sorts by a header click by default.
                var col = new DataGridViewTextBoxColumn
                {
                    Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name,
                    HeaderText = c.Caption ?? c.FieldName,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    MinimumWidth = Math.Max(2, c.MinWidth),
                };
                col.FillWeight = Math.Max(1, c.Width);
                Grid.Columns.Add(col);
            }
            // Cells hold formatted text in unbound DataGridView rows, so even with Editable true
            // an edit never reaches the data source or CustomUnboundColumnData, unlike XtraGrid,
            // which writes edited values back.
            Grid.ReadOnly = !view.OptionsBehavior.Editable;

            bool preview = view.OptionsView.ShowPreview && !string.IsNullOrEmpty(view.PreviewFieldName);
            int baseHeight = Grid.RowTemplate.Height;
            for (int handle = 0; handle < Rows.Count; handle++)
            {
                var values = columns.Select(c => (object)c.DisplayFormat.GetDisplayText(view.GetRowCellValueCore(handle, c))).ToArray();
                var row = Grid.Rows[Grid.Rows.Add(values)];
                // Each row gets its own style object (rows made from the template may share one).
                var rowStyle = new DataGridViewCellStyle();
                var style = view.RaiseRowStyle(handle);
                if (!style.Appearance.ForeColor.IsEmpty) rowStyle.ForeColor = style.Appearance.ForeColor;
                if (!style.Appearance.BackColor.IsEmpty) rowStyle.BackColor = style.Appearance.BackColor;
                row.DefaultCellStyle = rowStyle;
                if (!preview) continue;
                var text = Convert.ToString(ColumnView.GetFieldValue(Rows[handle], view.PreviewFieldName));
                if (string.IsNullOrWhiteSpace(text)) continue;
                text = text.Replace("\r\n", "\n").TrimEnd('\n');
                previewTexts[handle] = text;
                row.Height = baseHeight + text.Split('\n').Length * PreviewLineHeight + 4;
            }
            Grid.ResumeLayout();
            Grid.Invalidate();
        }

        // Rows with a preview text are painted here: the cell's value in the top line, and the part
        // of the preview text (which runs across the whole row) that falls into this cell below it.
        private void PaintPreviewCell(object sender, DataGridViewCellPaintingEventArgs e)
        {
            string text;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !previewTexts.TryGetValue(e.RowIndex, out text)) return;
            var g = e.Graphics;
            var cell = e.CellBounds;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
                g.FillRectangle(back, cell);
            int lineHeight = Grid.RowTemplate.Height;
            var valueRect = new Rectangle(cell.X + 2, cell.Y, Math.Max(0, cell.Width - 4), lineHeight);
            TextRenderer.DrawText(g, Convert.ToString(e.FormattedValue), e.CellStyle.Font ?? Grid.Font, valueRect,
                selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            int originX = (Grid.RowHeadersVisible ? Grid.RowHeadersWidth : 0) + 8 - Grid.HorizontalScrollingOffset;
            int width = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) - 12;
            var previewRect = new Rectangle(originX, cell.Y + lineHeight, Math.Max(0, width), cell.Height - lineHeight - 2);
            var oldClip = g.Clip;
            g.SetClip(cell);
            TextRenderer.DrawText(g, text.Replace("\n", Environment.NewLine), Grid.Font, previewRect,
                selected ? e.CellStyle.SelectionForeColor : Color.SteelBlue,
                TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            g.Clip = oldClip;
            using (var pen = new Pen(Grid.GridColor))
            {
                g.DrawLine(pen, cell.Left, cell.Bottom - 1, cell.Right - 1, cell.Bottom - 1);
                g.DrawLine(pen, cell.Right - 1, cell.Top, cell.Right - 1, cell.Top + lineHeight - 1);
            }
            e.Handled = true;
        }
    }

    public class BaseViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var v in views) if (!Contains(v)) Add(v);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public GridColumn()
        {
            DisplayFormat = new FormatInfo();
            Width = 75;
            MinWidth = 20;
            VisibleIndex = -1;
        }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        /// <summary>
        /// MaxWidth is stored but never read, so a column can grow past it, unlike XtraGrid, which
        /// caps the column width at it.
        /// </summary>
        public int MaxWidth { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) Add(c);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, object row, bool isGetData)
        {
            Column = column;
            Row = row;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; private set; }
        public object Row { get; private set; }
        public bool IsGetData { get; private set; }
        public object Value { get; set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            if (GridControl != null) GridControl.RefreshData();
        }
    }

    public abstract class ColumnView : BaseView
    {
        protected ColumnView() { Columns = new GridColumnCollection(); }

        public GridColumnCollection Columns { get; private set; }

        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        /// <summary>The data object shown in the row (row handle = index in the data source), or null.</summary>
        public object GetRow(int rowHandle)
        {
            var rows = GridControl != null ? GridControl.Rows : null;
            return rows != null && rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        internal object GetRowCellValueCore(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            if (column.UnboundType == UnboundColumnType.Bound) return GetFieldValue(row, column.FieldName);
            var args = new CustomColumnDataEventArgs(column, row, true);
            CustomUnboundColumnData?.Invoke(this, args);
            return args.Value;
        }

        internal static object GetFieldValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var property = TypeDescriptor.GetProperties(row).Find(fieldName, false);
            return property != null ? property.GetValue(row) : null;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Appearance = new AppearanceObject();
        }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class GridOptionsView
    {
        /// <summary>
        /// ShowGroupPanel is stored but no group panel is drawn, while XtraGrid shows one above the
        /// column headers when it is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowPreview { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsBehavior = new GridOptionsBehavior();
        }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public string PreviewFieldName { get; set; }

        public event RowStyleEventHandler RowStyle;

        internal RowStyleEventArgs RaiseRowStyle(int rowHandle)
        {
            var args = new RowStyleEventArgs(rowHandle);
            RowStyle?.Invoke(this, args);
            return args;
        }
    }
}
