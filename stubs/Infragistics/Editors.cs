// Remplaçant (stub) des éditeurs Infragistics : zone de texte, calendrier avec ou sans date,
// bouton déroulant, étiquette et indicateur d'activité.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        /// <summary>
        /// Only stored here: the stub behaves as a plain TextBox, unlike Infragistics, where
        /// AlwaysInEditMode keeps the editor in edit mode.
        /// </summary>
        public bool AlwaysInEditMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    public class DateButton
    {
        public string Caption { get; set; }
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// Choix d'une date ou d'aucune : Value est la date, ou DateTime.MinValue sans date (la valeur
    /// que rend un paramètre utilisateur jamais enregistré) ; Text est vide sans date.
    /// </summary>
    public class UltraCalendarCombo : Control, ISupportInitialize
    {
        private readonly DateTimePicker picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
        private readonly List<CalendarCombo.DateButton> dateButtons = new List<CalendarCombo.DateButton>();

        public UltraCalendarCombo()
        {
            Controls.Add(picker);
            picker.ValueChanged += delegate { OnTextChanged(EventArgs.Empty); };
        }

        public List<CalendarCombo.DateButton> DateButtons { get { return dateButtons; } }
        public bool AllowMonthSelection { get; set; }
        public int NonAutoSizeHeight { get; set; }
        /// <summary>
        /// Only stored: this stub never displays it, whereas Infragistics shows this label when no
        /// date is chosen.
        /// </summary>
        public string NullDateLabel { get; set; }

        public object Value
        {
            get { return picker.Checked ? picker.Value.Date : DateTime.MinValue; }
            set
            {
                if (value is DateTime && (DateTime)value >= picker.MinDate && (DateTime)value <= picker.MaxDate)
                {
                    picker.Value = (DateTime)value;
                    picker.Checked = true;
                }
                else
                    picker.Checked = false;
                OnTextChanged(EventArgs.Empty);
            }
        }

        public override string Text
        {
            get { return picker.Checked ? picker.Value.ToShortDateString() : ""; }
            set { DateTime date; Value = DateTime.TryParse(value, out date) ? (object)date : DateTime.MinValue; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.Misc
{
    public enum SplitButtonDisplayStyle { Default, DropDownButtonOnly, SplitButton }

    public class UltraLabel : Label { }

    /// <summary>Bouton qui ouvre le menu de l'outil déroulant PopupItemKey de son fournisseur.</summary>
    public class UltraDropDownButton : Button
    {
        public bool AcceptsFocus { get; set; }
        public Appearance Appearance { get; set; }
        public string PopupItemKey { get; set; }
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager PopupItemProvider { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
        public SplitButtonDisplayStyle Style { get; set; }
        public bool WrapText { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (PopupItemProvider != null && PopupItemProvider.Tools.Exists(PopupItemKey))
                PopupItemProvider.ShowPopup((Infragistics.Win.UltraWinToolbars.PopupMenuTool)PopupItemProvider.Tools[PopupItemKey], this);
        }
    }
}

namespace Infragistics.Win.UltraActivityIndicator
{
    /// <summary>Indicateur d'activité : une barre qui défile pendant une interrogation.</summary>
    public class UltraActivityIndicator : ProgressBar
    {
        /// <summary>
        /// AnimationSpeed, MarqueeMarkerWidth and UseFlatMode are only stored here; the bar uses
        /// the ProgressBar's own marquee, unlike Infragistics, where they shape the indicator.
        /// </summary>
        public int AnimationSpeed { get; set; }
        public int MarqueeMarkerWidth { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public bool IsRunning { get; private set; }

        public void Start() { IsRunning = true; Style = ProgressBarStyle.Marquee; }
        public void Stop() { IsRunning = false; Style = ProgressBarStyle.Blocks; }
        public void ResetAnimation() { Value = Minimum; }
    }
}
