// Remplaçant (stub) de la liste Infragistics : lignes avec texte, image et groupe, affichées dans
// un ListView, sauvées en XML et relues.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle { List, Details, Icons, Tiles, Thumbnails }
    public enum AutoFitColumns { None, ResizeAllColumns }
    public enum SubItemTipStyle { Default, Show, Hide }

    public class HeaderMargins { public int Top { get; set; } }

    public class UltraListViewGroup
    {
        private readonly HeaderMargins headerMargins = new HeaderMargins();
        public string Key { get; set; }
        public string Text { get; set; }
        public HeaderMargins HeaderMargins { get { return headerMargins; } }
    }

    public class UltraListViewItem
    {
        private readonly Appearance appearance = new Appearance();
        public object Value { get; set; }
        public Appearance Appearance { get { return appearance; } }
        public UltraListViewGroup Group { get; set; }
    }

    public class UltraListViewGroupsCollection : List<UltraListViewGroup>
    {
        public void AddRange(UltraListViewGroup[] groups) { base.AddRange(groups); }
        public UltraListViewGroup this[string key] { get { return this.First(g => g.Key == key); } }
    }

    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly List<UltraListViewItem> items = new List<UltraListViewItem>();
        private readonly UltraListView owner;

        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }

        public int Count { get { return items.Count; } }
        public UltraListViewItem this[int index] { get { return items[index]; } }
        /// <summary>
        /// Adding an item only stores it, and the view shows it after the next Refresh or
        /// LoadFromXml. The Infragistics list view shows added items without an explicit Refresh.
        /// </summary>
        public void Add(UltraListViewItem item) { items.Add(item); }
        public void Clear() { items.Clear(); owner.Refresh(); }
        public IEnumerator<UltraListViewItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ItemSettings
    {
        public DefaultableBoolean AllowEdit { get; set; }
        public bool SubItemsVisibleInToolTipByDefault { get; set; }
    }

    public class MainColumn
    {
        internal ColumnHeader header = new ColumnHeader();
        public DefaultableBoolean AllowMoving { get; set; }
        public DefaultableBoolean AllowSorting { get; set; }
        public string Text { get { return header.Text; } set { header.Text = value; } }
    }

    public class ViewSettingsDetails
    {
        public bool AllowColumnMoving { get; set; }
        public AutoFitColumns AutoFitColumns { get; set; }
        public Size ImageSize { get; set; }
        public SubItemTipStyle SubItemTipStyle { get; set; }
    }

    public class ViewSettingsList
    {
        public int ColumnWidth { get; set; }
    }

    /// <summary>Journal en liste détaillée ; Refresh redessine les lignes depuis le modèle.</summary>
    public class UltraListView : Control, ISupportInitialize
    {
        private readonly ListView view = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable };
        private readonly UltraListViewGroupsCollection groups = new UltraListViewGroupsCollection();
        private readonly UltraListViewItemsCollection items;
        private readonly MainColumn mainColumn = new MainColumn();
        private readonly ImageList images = new ImageList { ColorDepth = ColorDepth.Depth32Bit };

        public UltraListView()
        {
            items = new UltraListViewItemsCollection(this);
            view.Columns.Add(mainColumn.header);
            view.SmallImageList = images;
            view.Resize += delegate { mainColumn.header.Width = Math.Max(100, view.ClientSize.Width - 4); };
            Controls.Add(view);
            // ItemSettings, ViewSettingsDetails and ViewSettingsList are kept but nothing here
            // reads them. Settings such as AllowEdit or ImageSize therefore change nothing on
            // screen, unlike in Infragistics.
            ItemSettings = new ItemSettings();
            ViewSettingsDetails = new ViewSettingsDetails();
            ViewSettingsList = new ViewSettingsList();
        }

        public UltraListViewItemsCollection Items { get { return items; } }
        public UltraListViewGroupsCollection Groups { get { return groups; } }
        public MainColumn MainColumn { get { return mainColumn; } }
        public UltraListViewItem ActiveItem { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// View and BorderStyle are stored and never read, so the control stays a single-column
        /// details list. In Infragistics, setting View switches the display between list, details,
        /// icons, tiles and thumbnails.
        /// </summary>
        public UltraListViewStyle View { get; set; }
        public ItemSettings ItemSettings { get; private set; }
        public ViewSettingsDetails ViewSettingsDetails { get; private set; }
        public ViewSettingsList ViewSettingsList { get; private set; }

        public override void Refresh()
        {
            view.BeginUpdate();
            view.Items.Clear();
            view.Groups.Clear();
            images.Images.Clear();
            Dictionary<UltraListViewGroup, ListViewGroup> shownGroups = new Dictionary<UltraListViewGroup, ListViewGroup>();
            foreach (UltraListViewGroup group in groups)
            {
                shownGroups[group] = new ListViewGroup(group.Key, group.Text);
                view.Groups.Add(shownGroups[group]);
            }
            foreach (UltraListViewItem item in items)
            {
                ListViewItem line = new ListViewItem(Convert.ToString(item.Value));
                Image image = item.Appearance.Image as Image;
                if (image != null)
                {
                    images.Images.Add(image);
                    line.ImageIndex = images.Images.Count - 1;
                }
                if (item.Group != null && shownGroups.ContainsKey(item.Group))
                    line.Group = shownGroups[item.Group];
                view.Items.Add(line);
                if (item == ActiveItem)
                    line.EnsureVisible();
            }
            view.EndUpdate();
            base.Refresh();
        }

        /// <summary>Écrit les groupes (clé, texte) et les lignes (texte, groupe, image PNG).</summary>
        public void SaveAsXml(string fileName)
        {
            XElement root = new XElement("UltraListView");
            foreach (UltraListViewGroup group in groups)
                root.Add(new XElement("Group", new XAttribute("Key", group.Key ?? ""), new XAttribute("Text", group.Text ?? "")));
            foreach (UltraListViewItem item in items)
            {
                XElement line = new XElement("Item", new XAttribute("Value", Convert.ToString(item.Value)),
                    new XAttribute("Group", item.Group == null ? "" : item.Group.Key ?? ""));
                Image image = item.Appearance.Image as Image;
                if (image != null)
                {
                    using (MemoryStream png = new MemoryStream())
                    {
                        image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                        line.Add(new XAttribute("Image", Convert.ToBase64String(png.ToArray())));
                    }
                }
                root.Add(line);
            }
            new XDocument(root).Save(fileName);
        }

        /// <summary>
        /// Remplace groupes et lignes par ceux du fichier ; un fichier illisible (image comprise)
        /// lève son erreur avant que groupes et lignes ne soient touchés.
        /// </summary>
        public void LoadFromXml(string fileName)
        {
            XElement root = XDocument.Load(fileName).Root;
            if (root.Name != "UltraListView")
                throw new InvalidDataException("Le fichier " + fileName + " n'est pas un journal.");
            List<UltraListViewGroup> loadedGroups = root.Elements("Group")
                .Select(element => new UltraListViewGroup { Key = (string)element.Attribute("Key"), Text = (string)element.Attribute("Text") }).ToList();
            List<UltraListViewItem> loaded = new List<UltraListViewItem>();
            foreach (XElement element in root.Elements("Item"))
            {
                UltraListViewItem item = new UltraListViewItem { Value = (string)element.Attribute("Value") };
                string groupKey = (string)element.Attribute("Group");
                item.Group = loadedGroups.FirstOrDefault(g => g.Key == groupKey && groupKey != "");
                if (element.Attribute("Image") != null)
                    item.Appearance.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String((string)element.Attribute("Image"))), true, true);
                loaded.Add(item);
            }
            groups.Clear();
            groups.AddRange(loadedGroups);
            items.Clear();
            foreach (UltraListViewItem item in loaded)
                items.Add(item);
            Refresh();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
