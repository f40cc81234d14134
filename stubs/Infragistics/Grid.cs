// Remplaçant (stub) de la grille Infragistics, bâti sur un DataGridView : liaison aux données,
// listes de valeurs, ligne active, navigation et sauvegarde de la disposition des colonnes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum ScrollBounds { Default, ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Deferred, Immediate }
    public enum ViewStyleBand { Default, Vertical, Horizontal, OutlookGroupBy }
    public enum UltraGridAction { FirstRowInGrid, PrevRow, NextRow, LastRowInGrid }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        private readonly ColumnHeader header = new ColumnHeader();

        public UltraGridColumn(string key) : this(key, -1, 0) { }
        public UltraGridColumn(string key, int index, int valueListId) { Key = key; ValueListId = valueListId; }

        public string Key { get; private set; }
        public int ValueListId { get; private set; }
        public ColumnHeader Header { get { return header; } }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns) { base.AddRange(columns.Cast<UltraGridColumn>()); }
    }

    public class UltraGridBand
    {
        private readonly ColumnsCollection columns = new ColumnsCollection();
        public UltraGridBand(string key, int parentIndex) { Key = key; }
        public string Key { get; private set; }
        public ColumnsCollection Columns { get { return columns; } }
    }

    public class GroupByBox
    {
        /// <summary>
        /// This stub draws no group-by box, so these settings are only stored, unlike Infragistics,
        /// which shows the box with this prompt and appearance.
        /// </summary>
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public string Prompt { get; set; }
        public Appearance PromptAppearance { get; set; }
    }

    /// <summary>
    /// Every setting here is only stored: the stub grid is always read-only, with no add row,
    /// delete or filter row, unlike Infragistics, where AllowUpdate, AllowAddNew, AllowDelete and
    /// the filter settings drive editing and filtering.
    /// </summary>
    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public Appearance CellAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public object FilterUIProvider { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public string GroupByRowDescriptionMask { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
    }

    /// <summary>Disposition de la grille : bandes, listes de valeurs, et état des colonnes à sauver ou relire.</summary>
    public class UltraGridLayout
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        private readonly ValueListsCollection valueLists = new ValueListsCollection();
        private readonly GroupByBox groupByBox = new GroupByBox();
        private readonly UltraGridOverride gridOverride = new UltraGridOverride();
        private readonly UltraGrid grid;
        private XDocument pendingLayout;

        internal UltraGridLayout(UltraGrid grid) { this.grid = grid; }

        public List<UltraGridBand> BandsSerializer { get { return bands; } }
        public ValueListsCollection ValueLists { get { return valueLists; } }
        public GroupByBox GroupByBox { get { return groupByBox; } }
        public UltraGridOverride Override { get { return gridOverride; } }
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        internal ValueList ValueListOf(string columnKey)
        {
            UltraGridColumn column = bands.SelectMany(b => b.Columns).FirstOrDefault(c => c.Key == columnKey);
            if (column == null || column.ValueListId == 0)
                return null;
            return valueLists.FirstOrDefault(v => v.Id == column.ValueListId);
        }

        /// <summary>Écrit l'ordre, la largeur et la visibilité de chaque colonne.</summary>
        public void Save(string fileName)
        {
            // Only each column's key, position, width and visibility are written as XML, whereas
            // Infragistics saves much more of the layout.
            XElement root = new XElement("Layout");
            foreach (DataGridViewColumn column in grid.View.Columns)
                root.Add(new XElement("Column",
                    new XAttribute("Key", column.DataPropertyName),
                    new XAttribute("Position", column.DisplayIndex),
                    new XAttribute("Width", column.Width),
                    new XAttribute("Hidden", !column.Visible)));
            string path = localPath(fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            new XDocument(root).Save(path);
        }

        /// <summary>Chemin local : les barres obliques inverses séparent les dossiers.</summary>
        private static string localPath(string fileName) { return fileName.Replace('\\', Path.DirectorySeparatorChar); }

        /// <summary>Relit une disposition sauvée ; elle s'applique aussi aux colonnes créées plus tard par la liaison.</summary>
        public void Load(string fileName)
        {
            pendingLayout = XDocument.Load(localPath(fileName));
            Apply();
        }

        internal void Apply()
        {
            if (pendingLayout == null)
                return;
            foreach (XElement element in pendingLayout.Root.Elements("Column").OrderBy(e => (int)e.Attribute("Position")))
            {
                DataGridViewColumn column = grid.View.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == (string)element.Attribute("Key"));
                if (column == null)
                    continue;
                column.DisplayIndex = Math.Min((int)element.Attribute("Position"), grid.View.Columns.Count - 1);
                column.Width = (int)element.Attribute("Width");
                column.Visible = !(bool)element.Attribute("Hidden");
            }
        }
    }

    public class UltraGridCell
    {
        private readonly UltraGridRow row;
        private readonly string key;

        internal UltraGridCell(UltraGridRow row, string key) { this.row = row; this.key = key; }

        public object Value { get { return row.DataRow[key]; } }

        /// <summary>Le texte affiché : celui de la liste de valeurs de la colonne, sinon la valeur.</summary>
        public string Text { get { return row.Grid.DisplayText(key, Value); } }

        /// <summary>Écrit la valeur dans la ligne de données.</summary>
        public void SetValue(object value, bool storeInUndo)
        {
            // storeInUndo is ignored and nothing is recorded for undo, unlike Infragistics, where
            // passing true lets the change be undone.
            row.DataRow[key] = value;
            row.Grid.View.InvalidateRow(row.Index);
        }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow row;
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public UltraGridCell this[string key] { get { return new UltraGridCell(row, key); } }
    }

    public class UltraGridRow
    {
        internal UltraGridRow(UltraGrid grid, int index) { Grid = grid; Index = index; }

        internal UltraGrid Grid { get; private set; }
        public int Index { get; private set; }
        public bool IsDataRow { get { return DataRow != null; } }
        public CellsCollection Cells { get { return new CellsCollection(this); } }

        internal System.Data.DataRow DataRow
        {
            get
            {
                System.Data.DataRowView view = Grid.View.Rows[Index].DataBoundItem as System.Data.DataRowView;
                return view != null ? view.Row : null;
            }
        }
    }

    /// <summary>Grille de données en lecture seule, une ligne active à la fois.</summary>
    public class UltraGrid : Control, ISupportInitialize
    {
        private readonly DataGridView view;
        private readonly UltraGridLayout layout;
        private object dataSource;
        private string dataMember = "";
        private int activeIndex = -1;

        public UltraGrid()
        {
            layout = new UltraGridLayout(this);
            view = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = true,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window
            };
            view.CellFormatting += view_CellFormatting;
            view.CurrentCellChanged += view_CurrentCellChanged;
            view.DataBindingComplete += delegate { layout.Apply(); };
            Controls.Add(view);
        }

        public event EventHandler AfterRowActivate;

        internal DataGridView View { get { return view; } }
        public UltraGridLayout DisplayLayout { get { return layout; } }

        public object DataSource { get { return dataSource; } set { dataSource = value; bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; bind(); } }

        private void bind()
        {
            view.DataSource = null;
            view.DataMember = dataMember;
            view.DataSource = dataSource;
        }

        public UltraGridRow ActiveRow
        {
            // Read-only in this stub, unlike Infragistics, where assigning ActiveRow activates
            // that row.
            get { return view.CurrentRow == null ? null : new UltraGridRow(this, view.CurrentRow.Index); }
        }

        public void PerformAction(UltraGridAction action)
        {
            // Only these four actions are handled, unlike the many UltraGridAction values of
            // Infragistics.
            if (view.Rows.Count == 0)
                return;
            int current = view.CurrentRow == null ? -1 : view.CurrentRow.Index;
            int target;
            switch (action)
            {
                case UltraGridAction.FirstRowInGrid: target = 0; break;
                case UltraGridAction.PrevRow: target = Math.Max(0, current - 1); break;
                case UltraGridAction.NextRow: target = Math.Min(view.Rows.Count - 1, current + 1); break;
                default: target = view.Rows.Count - 1; break;
            }
            DataGridViewColumn column = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (column != null)
                view.CurrentCell = view.Rows[target].Cells[column.Index];
        }

        internal string DisplayText(string key, object value) { return displayText(layout.ValueListOf(key), value); }

        private static string displayText(ValueList list, object value)
        {
            ValueListItem item = list == null ? null : list.Find(value);
            if (item != null)
                return item.DisplayText;
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private void view_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            ValueList list = layout.ValueListOf(view.Columns[e.ColumnIndex].DataPropertyName);
            if (list != null)
            {
                e.Value = displayText(list, e.Value);
                e.FormattingApplied = true;
            }
        }

        private void view_CurrentCellChanged(object sender, EventArgs e)
        {
            int index = view.CurrentRow == null ? -1 : view.CurrentRow.Index;
            if (index != activeIndex)
            {
                activeIndex = index;
                if (AfterRowActivate != null)
                    AfterRowActivate(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    /// <summary>Fournisseur de l'interface de filtre : aucun dessin propre.</summary>
    public class UltraGridFilterUIProvider : Component
    {
        public UltraGridFilterUIProvider() { }
        public UltraGridFilterUIProvider(IContainer container) { if (container != null) container.Add(this); }
    }
}
