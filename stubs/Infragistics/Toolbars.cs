// Remplaçant (stub) du gestionnaire de barres d'outils et ruban Infragistics, dessiné avec des
// contrôles Windows Forms ordinaires (onglets, groupes, boutons, menus).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum RibbonToolSize { Default, Normal, Large }
    public enum StateButtonMenuDisplayStyle { Default, DisplayCheckmark, DisplayToolImage }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, ImageAndText }
    public enum DropDownArrowStyle { Default, None, Standard, Segmented }
    public enum DockedPosition { Top, Bottom, Left, Right }

    public class AppearancesHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>Propriétés partagées par toutes les instances d'un outil de même clé.</summary>
    public class SharedProps
    {
        private string caption = "";
        private bool enabled = true;
        private readonly AppearancesHolder appearancesLarge = new AppearancesHolder();

        internal event EventHandler Changed;

        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        /// <summary>
        /// Visible is stored but not read when the ribbon or menus are built, so a hidden tool
        /// still appears. Infragistics hides such tools.
        /// </summary>
        public bool Visible { get; set; } = true;
        public Shortcut Shortcut { get; set; }
        /// <summary>
        /// The tooltip texts are kept but never shown here, unlike in Infragistics, where hovering
        /// a tool displays its tooltip.
        /// </summary>
        public string ToolTipTextFormatted { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public int Width { get; set; }
        public AppearancesHolder AppearancesLarge { get { return appearancesLarge; } }

        internal Image LargeImage { get { return appearancesLarge.Appearance == null ? null : appearancesLarge.Appearance.Image as Image; } }

        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class InstanceProps
    {
        /// <summary>
        /// IsFirstInGroup is ignored here, so no separator is drawn before such a tool.
        /// Infragistics adds one.
        /// </summary>
        public bool IsFirstInGroup { get; set; }
        /// <summary>
        /// PreferredSizeOnRibbon is ignored, and every ribbon tool is drawn as a large button 90
        /// pixels high. Infragistics draws Normal-size tools smaller and stacks them.
        /// </summary>
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
        public int Width { get; set; }
    }

    /// <summary>Outil de base. Une instance placée dans un groupe ou un menu partage les propriétés de l'outil racine de même clé.</summary>
    public abstract class ToolBase
    {
        private readonly SharedProps sharedProps = new SharedProps();
        private readonly InstanceProps instanceProps = new InstanceProps();
        internal ToolBase root;
        internal UltraToolbarsManager manager;

        protected ToolBase(string key) { Key = key; }

        public string Key { get; set; }
        public SharedProps SharedProps { get { return root != null ? root.SharedProps : sharedProps; } }
        public SharedProps SharedPropsInternal { get { return SharedProps; } }
        public InstanceProps InstanceProps { get { return instanceProps; } }
        public UltraToolbarsManager Manager { get { return root != null ? root.manager : manager; } }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        private bool isChecked;

        /// <summary>
        /// optionSetKey is ignored, so each state button toggles on its own. In Infragistics, state
        /// buttons that share an option set act as a group: checking one unchecks the others.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

        public bool Checked
        {
            get { return root != null ? ((StateButtonTool)root).Checked : isChecked; }
            set
            {
                if (root != null) { ((StateButtonTool)root).Checked = value; return; }
                isChecked = value;
                SharedProps.OnChanged();
            }
        }
    }

    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection tools = new ToolsCollection();

        public PopupMenuTool(string key) : base(key) { }

        public ToolsCollection Tools { get { return root != null ? ((PopupMenuTool)root).tools : tools; } }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
    }

    public class ProgressBarTool : ToolBase
    {
        private int value;

        public ProgressBarTool(string key) : base(key) { }

        public Appearance ProgressAppearance { get; set; }

        public int Value
        {
            get { return root != null ? ((ProgressBarTool)root).Value : value; }
            set
            {
                if (root != null) { ((ProgressBarTool)root).Value = value; return; }
                this.value = Math.Max(0, Math.Min(100, value));
                SharedProps.OnChanged();
            }
        }
    }

    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();

        public void AddRange(ToolBase[] items) { tools.AddRange(items); }
        public int Count { get { return tools.Count; } }
        public ToolBase this[int index] { get { return tools[index]; } }
        public ToolBase this[string key] { get { return tools.First(t => t.Key == key); } }
        public bool Exists(string key) { return tools.Any(t => t.Key == key); }
        public IEnumerator<ToolBase> GetEnumerator() { return tools.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return tools.GetEnumerator(); }
    }

    public class RibbonGroup
    {
        private readonly ToolsCollection tools = new ToolsCollection();
        public RibbonGroup(string key) { Key = key; }
        public string Key { get; set; }
        public string Caption { get; set; }
        public ToolsCollection Tools { get { return tools; } }
    }

    public class RibbonGroupsCollection : List<RibbonGroup>
    {
        public void AddRange(RibbonGroup[] groups) { base.AddRange(groups); }
    }

    public class RibbonTab
    {
        private readonly RibbonGroupsCollection groups = new RibbonGroupsCollection();
        public RibbonTab(string key) { Key = key; }
        public string Key { get; set; }
        public string Caption { get; set; }
        public RibbonGroupsCollection Groups { get { return groups; } }
    }

    public class RibbonTabsCollection : List<RibbonTab>
    {
        public void AddRange(RibbonTab[] tabs) { base.AddRange(tabs); }
        public RibbonTab this[string key] { get { return this.First(t => t.Key == key); } }
    }

    public class ApplicationMenuToolArea
    {
        private readonly ToolsCollection tools = new ToolsCollection();
        public ToolsCollection NonInheritedTools { get { return tools; } }
    }

    public class ApplicationMenu
    {
        private readonly ApplicationMenuToolArea toolAreaLeft = new ApplicationMenuToolArea();
        public ApplicationMenuToolArea ToolAreaLeft { get { return toolAreaLeft; } }
    }

    public class Ribbon
    {
        private readonly RibbonTabsCollection tabs = new RibbonTabsCollection();
        private readonly ApplicationMenu applicationMenu = new ApplicationMenu();
        private RibbonTab selectedTab;
        internal UltraToolbarsManager manager;

        public ApplicationMenu ApplicationMenu { get { return applicationMenu; } }
        public Image ApplicationMenuButtonImage { get; set; }
        public RibbonTabsCollection NonInheritedRibbonTabs { get { return tabs; } }
        public RibbonTabsCollection Tabs { get { return tabs; } }
        public bool Visible { get; set; }

        /// <summary>Choisir un onglet l'affiche et lève AfterRibbonTabSelected.</summary>
        public RibbonTab SelectedTab
        {
            get { return selectedTab ?? (tabs.Count > 0 ? tabs[0] : null); }
            set
            {
                if (value == selectedTab) return;
                selectedTab = value;
                manager.OnTabSelected(value);
            }
        }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public class RibbonTabEventArgs : EventArgs
    {
        public RibbonTabEventArgs(RibbonTab tab) { Tab = tab; }
        public RibbonTab Tab { get; private set; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void RibbonTabEventHandler(object sender, RibbonTabEventArgs e);

    /// <summary>Gestionnaire des outils : relie les instances aux outils racines et dessine le ruban dans la zone du haut.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly ToolsCollection tools = new ToolsCollection();
        private readonly Ribbon ribbon = new Ribbon();
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private TabControl tabControl;
        private bool selectingTab;

        public UltraToolbarsManager() { ribbon.manager = this; }
        public UltraToolbarsManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public event ToolClickEventHandler ToolClick;
        public event RibbonTabEventHandler AfterRibbonTabSelected;

        public ToolsCollection Tools { get { return tools; } }
        public Ribbon Ribbon { get { return ribbon; } }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        /// <summary>
        /// ShowFullMenusDelay and ShowQuickCustomizeButton are only stored. Infragistics uses them
        /// for delayed full menus and the quick customize button.
        /// </summary>
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }

        internal void AddDockArea(UltraToolbarsDockArea area) { dockAreas.Add(area); }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (ToolBase tool in tools)
                tool.manager = this;
            foreach (ToolBase tool in tools.OfType<PopupMenuTool>().SelectMany(p => p.Tools).ToList())
                link(tool);
            foreach (ToolBase tool in ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools)
                link(tool);
            foreach (RibbonTab tab in ribbon.Tabs)
                foreach (RibbonGroup group in tab.Groups)
                    foreach (ToolBase tool in group.Tools)
                        link(tool);
            Form form = DockWithinContainer as Form;
            if (form != null)
            {
                form.KeyPreview = true;
                form.KeyDown += form_KeyDown;
                // The ribbon is built once, on the form's Load event, since buildRibbon returns
                // early once tabControl exists. Tabs, groups, tools or captions added or changed
                // afterwards are not shown. The exceptions are a tool's Caption, Enabled, check
                // state and progress Value, which raise Changed. The Infragistics ribbon reflects
                // such changes as they happen.
                form.Load += delegate { buildRibbon(); };
            }
        }

        private void link(ToolBase instance)
        {
            if (tools.Exists(instance.Key) && !tools.Contains(instance))
                instance.root = tools[instance.Key];
        }

        /// <summary>Lève ToolClick pour un outil actif ; un bouton d'état change d'état d'abord.</summary>
        public void PerformToolClick(ToolBase tool)
        {
            if (!tool.SharedProps.Enabled)
                return;
            StateButtonTool state = tool as StateButtonTool;
            if (state != null)
                state.Checked = !state.Checked;
            if (ToolClick != null)
                ToolClick(this, new ToolClickEventArgs(tool.root ?? tool));
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            foreach (ToolBase tool in tools)
            {
                if (tool.SharedProps.Shortcut != Shortcut.None && (Keys)tool.SharedProps.Shortcut == e.KeyData)
                {
                    PerformToolClick(tool);
                    e.Handled = true;
                    return;
                }
            }
        }

        internal void OnTabSelected(RibbonTab tab)
        {
            if (tabControl != null && !selectingTab)
            {
                selectingTab = true;
                tabControl.SelectedIndex = ribbon.Tabs.IndexOf(tab);
                selectingTab = false;
            }
            if (AfterRibbonTabSelected != null)
                AfterRibbonTabSelected(this, new RibbonTabEventArgs(tab));
        }

        private void buildRibbon()
        {
            UltraToolbarsDockArea top = dockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (top == null || !ribbon.Visible || tabControl != null)
                return;
            RibbonTab selected = ribbon.SelectedTab;

            Button menuButton = new Button { Image = ribbon.ApplicationMenuButtonImage, Size = new Size(26, 22), Location = new Point(2, 2), FlatStyle = FlatStyle.Flat };
            ContextMenuStrip applicationMenu = new ContextMenuStrip();
            foreach (ToolBase tool in ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools)
                applicationMenu.Items.Add(menuItem(tool));
            menuButton.Click += delegate { applicationMenu.Show(menuButton, new Point(0, menuButton.Height)); };

            tabControl = new TabControl { Dock = DockStyle.Fill };
            foreach (RibbonTab tab in ribbon.Tabs)
            {
                TabPage page = new TabPage(tab.Caption);
                FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                foreach (RibbonGroup group in tab.Groups)
                {
                    GroupBox box = new GroupBox { Text = group.Caption };
                    FlowLayoutPanel toolPanel = new FlowLayoutPanel { WrapContents = false, Location = new Point(3, 16) };
                    EventHandler fit = delegate
                    {
                        toolPanel.Size = new Size(toolPanel.Controls.Cast<Control>().Sum(c => c.Width + c.Margin.Horizontal), toolPanel.Controls.Cast<Control>().Max(c => c.Height + c.Margin.Vertical));
                        box.Size = new Size(Math.Max(toolPanel.Width + 6, TextRenderer.MeasureText(group.Caption ?? "", SystemFonts.DefaultFont).Width + 16), toolPanel.Height + 20);
                    };
                    foreach (ToolBase tool in group.Tools)
                        toolPanel.Controls.Add(ribbonControl(tool));
                    foreach (Control control in toolPanel.Controls)
                        control.SizeChanged += fit;
                    fit(null, null);
                    box.Controls.Add(toolPanel);
                    groups.Controls.Add(box);
                }
                page.Controls.Add(groups);
                tabControl.TabPages.Add(page);
            }
            tabControl.SelectedIndex = Math.Max(0, ribbon.Tabs.IndexOf(selected));
            tabControl.SelectedIndexChanged += delegate
            {
                if (!selectingTab && tabControl.SelectedIndex >= 0)
                {
                    selectingTab = true;
                    ribbon.SelectedTab = ribbon.Tabs[tabControl.SelectedIndex];
                    selectingTab = false;
                }
            };
            Panel header = new Panel { Dock = DockStyle.Top, Height = 26 };
            header.Controls.Add(menuButton);
            top.Controls.Add(tabControl);
            top.Controls.Add(header);
        }

        private Control ribbonControl(ToolBase tool)
        {
            SharedProps props = tool.SharedProps;
            ControlContainerTool container = tool as ControlContainerTool;
            if (container != null)
            {
                Control[] found = DockWithinContainer.Controls.Find(container.ControlName, true);
                if (found.Length == 0)
                    return new Label();
                int width = container.InstanceProps.Width > 0 ? container.InstanceProps.Width : props.Width;
                if (width > 0)
                {
                    // Le contrôle est montré entier, même quand ses polices demandent plus large.
                    width = Math.Max(width, found[0].PreferredSize.Width);
                    found[0].AutoSize = false;
                    found[0].Width = width;
                }
                return found[0];
            }
            if (tool is ProgressBarTool)
            {
                ProgressBarTool progressTool = (ProgressBarTool)tool;
                Panel panel = new Panel { Size = new Size(160, 90) };
                Label label = new Label { Text = props.Caption, Location = new Point(0, 20), AutoSize = true };
                ProgressBar bar = new ProgressBar { Location = new Point(0, 40), Size = new Size(155, 20) };
                panel.Controls.Add(label);
                panel.Controls.Add(bar);
                EventHandler update = delegate { bar.Value = progressTool.Value; panel.Enabled = props.Enabled; };
                props.Changed += delegate { invokeOn(panel, update); };
                update(null, null);
                return panel;
            }
            Button button = new Button
            {
                Text = props.Caption,
                Image = props.LargeImage,
                TextImageRelation = TextImageRelation.ImageAboveText,
                Size = new Size(Math.Max(70, TextRenderer.MeasureText(props.Caption ?? "", SystemFonts.DefaultFont).Width + 12), 90),
                Name = "tool_" + tool.Key,
                Tag = tool
            };
            EventHandler refresh = delegate { button.Enabled = props.Enabled; button.Text = props.Caption; };
            props.Changed += delegate { invokeOn(button, refresh); };
            refresh(null, null);
            PopupMenuTool popup = tool as PopupMenuTool;
            if (popup != null)
                button.Click += delegate { ShowPopup(popup, button); };
            else
                button.Click += delegate { PerformToolClick(tool); };
            return button;
        }

        private static void invokeOn(Control control, EventHandler handler)
        {
            if (control.IsHandleCreated && control.InvokeRequired)
                control.BeginInvoke(handler, control, EventArgs.Empty);
            else
                handler(control, EventArgs.Empty);
        }

        private ToolStripItem menuItem(ToolBase tool)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(tool.SharedProps.Caption);
            item.Image = tool.SharedProps.LargeImage;
            StateButtonTool state = tool as StateButtonTool;
            if (state != null)
                item.Checked = state.Checked;
            // A menu item copies the tool's caption, image, check state and enabled state only
            // when the menu is built. Changes made while the menu is open do not reach it, unlike
            // Infragistics menus, which follow their tools.
            item.Enabled = tool.SharedProps.Enabled;
            item.Click += delegate { PerformToolClick(tool); };
            return item;
        }

        /// <summary>Ouvre le menu d'un outil déroulant sous le contrôle donné.</summary>
        public ContextMenuStrip ShowPopup(PopupMenuTool popup, Control owner)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ToolBase tool in popup.Tools)
                menu.Items.Add(menuItem(tool));
            menu.Show(owner, new Point(0, owner.Height));
            return menu;
        }
    }

    /// <summary>Zone d'ancrage des barres d'outils ; celle du haut reçoit le ruban.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set { toolbarsManager = value; value.AddDockArea(this); }
        }

        public int InitialResizeAreaExtent { get; set; }
    }
}
