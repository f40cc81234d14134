// Remplaçant (stub) de la barre d'état Infragistics : panneaux de texte, boutons, défilement et
// contrôles hébergés, posés de gauche à droite.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelStyle { Text, Button, Marquee, ControlContainer, Progress }
    public enum PanelSizingMode { Fixed, Automatic, Spring }
    public enum Direction { LeftToRight, RightToLeft }
    public enum MarqueeStyle { Continuous, Bounce }

    public class MarqueeInfo
    {
        public int Delay { get; set; }
        public Direction MarqueeDirection { get; set; }
        public int MarqueeScrollAmount { get; set; }
        public MarqueeStyle MarqueeStyle { get; set; }
        public bool IsRunning { get; private set; }
        /// <summary>
        /// Start and Stop only set IsRunning, so no text ever scrolls. An Infragistics marquee
        /// panel moves its text across the panel while running.
        /// </summary>
        public void Start() { IsRunning = true; }
        public void Stop() { IsRunning = false; }
    }

    public class UltraStatusPanel
    {
        private readonly MarqueeInfo marqueeInfo = new MarqueeInfo();
        private string text = "";
        private bool visible = true;
        internal Control shown;

        public string Key { get; set; }
        public Appearance Appearance { get; set; }
        public PanelSizingMode SizingMode { get; set; }
        public PanelStyle Style { get; set; }
        public Size Padding { get; set; }
        public Control Control { get; set; }
        public MarqueeInfo MarqueeInfo { get { return marqueeInfo; } }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; if (shown != null && Style != PanelStyle.ControlContainer) shown.Text = text; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (shown != null) shown.Visible = value; }
        }
    }

    public class PanelEventArgs : EventArgs
    {
        public PanelEventArgs(UltraStatusPanel panel) { Panel = panel; }
        public UltraStatusPanel Panel { get; private set; }
    }

    public delegate void PanelEventHandler(object sender, PanelEventArgs e);

    public class PanelsCollection : List<UltraStatusPanel>
    {
        private readonly UltraStatusBar owner;
        internal PanelsCollection(UltraStatusBar owner) { this.owner = owner; }
        /// <summary>
        /// Only AddRange creates and shows the panels' controls. Panels added through the inherited
        /// Add or Insert go into the list but never appear, whereas Infragistics shows them too.
        /// </summary>
        public void AddRange(UltraStatusPanel[] panels) { base.AddRange(panels); owner.ShowPanels(panels); }
        public UltraStatusPanel this[string key] { get { return this.First(p => p.Key == key); } }
    }

    /// <summary>Barre d'état ; un clic sur un panneau bouton lève ButtonClick.</summary>
    public class UltraStatusBar : FlowLayoutPanel, ISupportInitialize
    {
        private readonly PanelsCollection panels;

        public UltraStatusBar()
        {
            panels = new PanelsCollection(this);
            Dock = DockStyle.Bottom;
            WrapContents = false;
            Height = 27;
        }

        public event PanelEventHandler ButtonClick;

        public PanelsCollection Panels { get { return panels; } }
        public Appearance PanelAppearance { get; set; }

        internal void ShowPanels(IEnumerable<UltraStatusPanel> added)
        {
            foreach (UltraStatusPanel panel in added)
            {
                Control control;
                Image image = panel.Appearance != null ? panel.Appearance.Image as Image : null;
                if (panel.Style == PanelStyle.Button)
                {
                    Button button = new Button { Image = image, Text = image == null ? panel.Text : "", Size = new Size(24, 22), Margin = new Padding(1), Name = "panel_" + panel.Key };
                    UltraStatusPanel clicked = panel;
                    button.Click += delegate { if (ButtonClick != null) ButtonClick(this, new PanelEventArgs(clicked)); };
                    control = button;
                }
                else if (panel.Style == PanelStyle.ControlContainer)
                    control = panel.Control ?? new Panel { Size = new Size(100, 20) };
                else
                    control = new Label { Text = panel.Text, AutoSize = true, Padding = new Padding(0, 5, 0, 0) };
                control.Visible = panel.Visible;
                panel.shown = control;
                Controls.Add(control);
                Controls.SetChildIndex(control, Controls.Count - 1);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
