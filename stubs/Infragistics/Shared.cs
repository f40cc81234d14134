// Remplaçant (stub) de la bibliothèque Infragistics : types communs (apparences, listes de
// valeurs, personnalisation des chaînes, styles). Écrit à partir des appels du programme.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Infragistics.Shared
{
    /// <summary>Garde les textes personnalisés d'une bibliothèque, par clé.</summary>
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        /// <summary>
        /// Strings set here are only kept in this dictionary. The Infragistics customizer also
        /// shows them in place of the library's own texts in its dialogs and menus.
        /// </summary>
        public void SetCustomizedString(string key, string text) { strings[key] = text; }

        public string GetCustomizedString(string key)
        {
            string text;
            return strings.TryGetValue(key, out text) ? text : null;
        }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    public sealed class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); }
}

namespace Infragistics.Win.SupportDialogs
{
    public sealed class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); }
}

namespace Infragistics.Win.UltraWinCalcManager.FormulaBuilder
{
    public sealed class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public sealed class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); }
}

namespace Infragistics.Win.AppStyling
{
    /// <summary>Bibliothèque de styles : le flux est lu et gardé, il ne change pas le dessin.</summary>
    public static class StyleManager
    {
        public static byte[] StyleLibrary { get; private set; }

        /// <summary>
        /// Load here copies the stream into StyleLibrary and does nothing else. In Infragistics,
        /// StyleManager.Load also applies the style library to the application's Infragistics
        /// controls.
        /// </summary>
        public static void Load(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");
            using (MemoryStream copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                StyleLibrary = copy.ToArray();
            }
        }
    }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, Raised }
    public enum GradientStyle { Default, None, Horizontal, Vertical, Elliptical }
    public enum GradientAlignment { Default, Element, Container, Client, Form }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum ValueListDisplayStyle { Default, DisplayText, Picture, DisplayTextAndPicture, DataValue }

    /// <summary>Apparence d'un élément ; seule l'image est lue pour le dessin.</summary>
    public class Appearance
    {
        public object Image { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public string TextHAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public string StyleResourceName { get; set; }
    }

    public class ValueListItem
    {
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class ValueListItemsCollection : List<ValueListItem>
    {
        public void AddRange(ValueListItem[] items) { base.AddRange(items); }
    }

    /// <summary>Liste de valeurs : traduit une valeur de données en texte affiché.</summary>
    public class ValueList
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();

        public ValueList() { }
        public ValueList(int id) { Id = id; }

        public int Id { get; private set; }
        public string Key { get; set; }
        public ValueListDisplayStyle DisplayStyle { get; set; }
        public ValueListItemsCollection ValueListItems { get { return items; } }

        /// <summary>L'élément dont la valeur égale celle donnée ; un élément sans valeur vaut pour une valeur vide.</summary>
        public ValueListItem Find(object dataValue)
        {
            string text = dataValue == null || dataValue is DBNull ? "" : Convert.ToString(dataValue, System.Globalization.CultureInfo.InvariantCulture);
            foreach (ValueListItem item in items)
            {
                string itemText = item.DataValue == null ? "" : Convert.ToString(item.DataValue, System.Globalization.CultureInfo.InvariantCulture);
                if (itemText == text)
                    return item;
            }
            return null;
        }
    }

    public class ValueListsCollection : List<ValueList>
    {
        public void AddRange(ValueList[] lists) { base.AddRange(lists); }
    }
}
