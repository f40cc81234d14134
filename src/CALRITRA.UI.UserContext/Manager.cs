/*
 * Saves and restores the state of Windows Forms, Infragistics and Janus controls, as well as plain
 * named values, in user-scoped settings that are added to Properties.Settings.Default while the
 * program runs. Save and Restore pick a helper by comparing the full name of the object's type, or
 * of its direct base type, with known names. Simple properties are read or written by reflection
 * and stored through setParameter and getParameter, under a key built by getParameterName from the
 * control's name and its form. Grid layouts, toolbars and panel managers are instead written to
 * files in the roaming user.config folder. Each settings write is persisted at once unless
 * BeginSaves has been called, and every public Restore does nothing while only Shift is held.
 */
using System;
using System.Linq;
using System.Text;

using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;

using System.Configuration;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.IO;

namespace CALRITRA.UI.UserContext
{
    /// <summary>
    /// Classe permettant de sauver et restaurer l'état d'application et d'être utilisable pour sauvegarder le panne, ainsi on pourra restaurer lors de l'ouverture de l'application
    /// </summary>
    public static class Manager
    {

        /// <summary>
        /// Passes an empty name, so getParameterName builds the key from the object's own Name,
        /// Key, SettingsKey or Text.
        /// </summary>
        public static void Save(object objet)
        {
            Save("", objet);
        }

        /// <summary>
        /// Only the exact type or its direct base type is matched, so a class two levels below a
        /// handled control falls through to the ArgumentException. A non-empty name replaces the
        /// object's own name in the key, but non-form objects still get their form's name as a
        /// prefix.
        /// </summary>
        public static void Save(string name, object objet)
        {
            // sauvegarde d'une grille windows
            if (objet.GetType().ToString() == "System.Windows.Forms.DataGridView" || objet.GetType().BaseType.ToString() == "System.Windows.Forms.DataGridView")
            {
                // The name is not passed on: each column is keyed by its own name, prefixed with
                // the form name.
                saveDataGridView(name, objet);
            }
            // sauvegarde d'un splitter windows
            else if (objet.GetType().ToString() == "System.Windows.Forms.Splitter" || objet.GetType().BaseType.ToString() == "System.Windows.Forms.Splitter")
            {
                // Splitter's position is stored under the key "<form>_<splitter>_SplitPosition".
                saveProperty(objet, name, "SplitPosition");
            }
            // sauvegarde d'un splitter windows
            else if (objet.GetType().ToString() == "System.Windows.Forms.SplitContainer" || objet.GetType().BaseType.ToString() == "System.Windows.Forms.SplitContainer")
            {
                saveProperty(objet, name, "SplitterDistance");
            }
            // sauvegarde d'une textbox
            else if (objet.GetType().ToString() == "System.Windows.Forms.TextBox" || objet.GetType().BaseType.ToString() == "System.Windows.Forms.TextBox"
                    || objet.GetType().ToString() == "Infragistics.Win.UltraWinEditors.UltraTextEditor" || objet.GetType().BaseType.ToString() == "Infragistics.Win.UltraWinEditors.UltraTextEditor")
            {
                saveProperty(objet, name, "Text");
            }
            // sauvegarde d'une checkbox
            else if (objet.GetType().ToString() == "System.Windows.Forms.CheckBox" || objet.GetType().BaseType.ToString() == "System.Windows.Forms.CheckBox"
                     || objet.GetType().ToString() == "Infragistics.Win.UltraWinToolbars.StateButtonTool" || objet.GetType().BaseType.ToString() == "Infragistics.Win.UltraWinToolbars.StateButtonTool")
            {
                saveProperty(objet, name, "Checked");
            }
            // sauvegarde de la mise en page d'une grille winforms janus
            else if (objet.GetType().ToString() == "Janus.Windows.GridEX.GridEX" || objet.GetType().BaseType.ToString() == "Janus.Windows.GridEX.GridEX")
            {
                saveProperty(objet, name, "LayoutData");
            }
            // sauvegarde de la configuration d'un gestionnaire de panneaux
            else if (objet.GetType().ToString() == "Janus.Windows.UI.Dock.UIPanelManager" || objet.GetType().BaseType.ToString() == "Janus.Windows.UI.Dock.UIPanelManager")
            {
                // Unlike the other branches, name is used unchanged as the layout file name rather
                // than going through getParameterName.
                saveUIPanelManager(objet, name);
            }
            // sauvegarde d'une grille ultrawin
            else if (objet.GetType().ToString() == "Infragistics.Win.UltraWinGrid.UltraGrid" || objet.GetType().BaseType.ToString() == "Infragistics.Win.UltraWinGrid.UltraGrid")
            {
                // The grid layout goes to a file rather than to a setting, so the method returns
                // before the settings are saved.
                saveUltraWinGrid(name, objet);
                return;
            }
            // sauvegarde d'une grille ultrawin ultragridviewleaf
            else if (objet.GetType().ToString() == "Infragistics.Win.UltraWinGrid.UltraGridLayout" || objet.GetType().BaseType.ToString() == "Infragistics.Win.UltraWinGrid.UltraGridLayout")
            {
                // Same as the grid branch: the layout is written to a file and the settings save
                // is skipped.
                saveUltraGridLayout(name, objet);
                return;
            }
            // sauvegarde d'une toolbars ultrawin
            else if (objet.GetType().ToString() == "Infragistics.Win.UltraWinToolbars.UltraToolbarsManager" || objet.GetType().BaseType.ToString() == "Infragistics.Win.UltraWinToolbars.UltraToolbarsManager")
            {
                // Toolbars are written as an XML file, so there is nothing to add to the settings.
                saveUltraWinToolbars(name, objet);
                return;
            }
            // sauvegarde d'un calendrier Ultrawin
            else if (objet.GetType().ToString() == "Infragistics.Win.UltraWinSchedule.UltraCalendarCombo" || objet.GetType().BaseType.ToString() == "Infragistics.Win.UltraWinSchedule.UltraCalendarCombo")
            {
                // Stored under the runtime type of Value, while the matching Restore reads it as a
                // DateTime.
                saveProperty(objet, name, "Value");
            }
            // sauvegarde d'une comboBox winform
            else if (objet.GetType().ToString() == "System.Windows.Forms.ComboBox")
            {
                saveProperty(objet, name, "Text");
            }
            // sauvegarde d'une fenêtre
            else if (objet.IsForm())
            {
                saveForm(name, objet);
            }
            else
            {
                // Nothing has been written when this is thrown.
                throw new ArgumentException("Objet <" + objet.GetType().ToString() + "> non géré.");
            }

            // Cleared by BeginSaves, so that a series of Save calls can be persisted once by
            // EndSaves.
            if (saveSettings)
                CALRITRA.UI.UserContext.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Stores any readable property of the object, under the key derived from the object's name
        /// plus "_" and propertyName.
        /// </summary>
        public static void Save(object objet, string propertyName)
        {
            saveProperty(objet, "", propertyName);

            if (saveSettings)
                CALRITRA.UI.UserContext.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The first call for a name defines the setting with the value's runtime type, and later
        /// calls reuse that definition.
        /// </summary>
        public static void Save(string name, System.ValueType value)
        {
            setParameter(name, value);

            if (saveSettings)
                CALRITRA.UI.UserContext.Properties.Settings.Default.Save();
        }

        public static void Save(string name, string value)
        {
            setParameter(name, value);

            if (saveSettings)
                CALRITRA.UI.UserContext.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The string is turned into bytes with Encoding.Default and protected with DPAPI in
        /// CurrentUser scope, so only the same Windows user can unprotect it. The resulting byte[]
        /// is serialized as Binary by setParameter, and RestoreAndDecrypt reads it back with the
        /// same entropy.
        /// </summary>
        public static void CryptAndSave(string name, string value)
        {
            setParameter(name, ProtectedData.Protect(Encoding.Default.GetBytes(value), optionalEntropy, DataProtectionScope.CurrentUser));

            if (saveSettings)
                CALRITRA.UI.UserContext.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Used as the entropy both by Protect in CryptAndSave and by Unprotect in
        /// RestoreAndDecrypt, so both must use the same array. Changing it makes values stored
        /// earlier impossible to decrypt.
        /// </summary>
        private static byte[] optionalEntropy = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// A single static flag shared by all callers. While it is false, setting changes stay in
        /// memory, but layout files are still written at once.
        /// </summary>
        private static bool saveSettings = true;

        /// <summary>
        /// Must be paired with EndSaves. Until then, no Save call persists the settings file.
        /// </summary>
        public static void BeginSaves()
        {
            saveSettings = false;
        }

        /// <summary>
        /// Turns immediate saving back on and writes all the settings collected since BeginSaves in
        /// one save.
        /// </summary>
        public static void EndSaves()
        {
            saveSettings = true;

            CALRITRA.UI.UserContext.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Uses the same name derived from the object as Save(object), so both resolve to the same
        /// key.
        /// </summary>
        public static void Restore(object objet)
        {
            Restore("", objet);
        }
        
        /// <summary>
        /// Follows the same dispatch as Save. The Shift test is an exact comparison, so Shift
        /// together with Ctrl or Alt still restores.
        /// </summary>
        public static void Restore(string name, object objet)
        {
            // On n'applique pas le Restore dans le cas où la touche Shift est appuyée
            if (Control.ModifierKeys == Keys.Shift)
                return;

            // restauration d'une grille windows
            if (objet.GetType().ToString() == "System.Windows.Forms.DataGridView" || objet.GetType().BaseType.ToString() == "System.Windows.Forms.DataGridView")
            {
                // Each visible, fixed-size column is restored under the key that saveDataGridView
                // stored it under.
                restoreDataGridView(name, objet);
            }
            // restauration d'un splitter windows
            else if (objet.GetType().ToString() == "System.Windows.Forms.Splitter" || objet.GetType().BaseType.ToString() == "System.Windows.Forms.Splitter")
            {
                // The boxed 0 acts as a marker: if getParameter hands back this same object,
                // nothing was stored and the splitter is left unchanged.
                restoreProperty(objet, name, "SplitPosition", 0);
            }
            // restauration d'un splitter Container windows
            else if (objet.GetType().ToString() == "System.Windows.Forms.SplitContainer" || objet.GetType().BaseType.ToString() == "System.Windows.Forms.SplitContainer")
            {
                restoreProperty(objet, name, "SplitterDistance", 0);
            }
            // restauration d'un composant de saisie Texte winform ou Ultrawin
            else if (objet.GetType().ToString() == "System.Windows.Forms.TextBox" || objet.GetType().BaseType.ToString() == "System.Windows.Forms.TextBox"
                    || objet.GetType().ToString() == "Infragistics.Win.UltraWinEditors.UltraTextEditor" || objet.GetType().BaseType.ToString() == "Infragistics.Win.UltraWinEditors.UltraTextEditor")
            {
                // null is the marker for "nothing stored", so an unsaved text box keeps its
                // current text.
                restoreProperty(objet, name, "Text", null);
            }
            // restauration d'un cocher winform
            else if (objet.GetType().ToString() == "System.Windows.Forms.CheckBox" || objet.GetType().BaseType.ToString() == "System.Windows.Forms.CheckBox"
                    || objet.GetType().ToString() == "Infragistics.Win.UltraWinToolbars.StateButtonTool" || objet.GetType().BaseType.ToString() == "Infragistics.Win.UltraWinToolbars.StateButtonTool")
            {
                restoreProperty(objet, name, "Checked", null);
            }
            // restauration de la mise en page d'une grille winforms janus
            else if (objet.GetType().ToString() == "Janus.Windows.GridEX.GridEX" || objet.GetType().BaseType.ToString() == "Janus.Windows.GridEX.GridEX")
            {
                // The LayoutData key and value are the same as those written by the Janus grid
                // branch of Save.
                restoreProperty(objet, name, "LayoutData", null);
            }
            // restauration de la mise en page d'un gestionnaire de panneaux
            else if (objet.GetType().ToString() == "Janus.Windows.UI.Dock.UIPanelManager" || objet.GetType().BaseType.ToString() == "Janus.Windows.UI.Dock.UIPanelManager")
            {
                restoreUIPanelManager(objet, name);
            }
            // restauration d'une grille ultrawin
            else if (objet.GetType().ToString() == "Infragistics.Win.UltraWinGrid.UltraGrid" || objet.GetType().BaseType.ToString() == "Infragistics.Win.UltraWinGrid.UltraGrid")
            {
                // No return is needed here, because Restore never saves the settings.
                restoreUltraWinGrid(name, objet);
            }
            // restauration d'une grille ultrawin ultragridviewleaf
            else if (objet.GetType().ToString() == "Infragistics.Win.UltraWinGrid.UltraGridLayout" || objet.GetType().BaseType.ToString() == "Infragistics.Win.UltraWinGrid.UltraGridLayout")
            {
                restoreUltraGridLayout(name, objet);
            }
            // restauration d'une toolbars ultrawin
            else if (objet.GetType().ToString() == "Infragistics.Win.UltraWinToolbars.UltraToolbarsManager" || objet.GetType().BaseType.ToString() == "Infragistics.Win.UltraWinToolbars.UltraToolbarsManager")
            {
                restoreUltraWinToolbars(name, objet);
            }
            // restauration d'un calendrier Ultrawin
            else if (objet.GetType().ToString() == "Infragistics.Win.UltraWinSchedule.UltraCalendarCombo" || objet.GetType().BaseType.ToString() == "Infragistics.Win.UltraWinSchedule.UltraCalendarCombo")
            {
                // The type is passed explicitly, so a setting created here is typed DateTime
                // rather than typed as the declared type of Value.
                restoreProperty(objet, name, "Value", typeof(DateTime), null);
            }
            // restauration d'une comboBox winform
            else if (objet.GetType().ToString() == "System.Windows.Forms.ComboBox")
            {
                restoreProperty(objet, name, "Text", null);
            }
            // restauration d'une fenêtre
            else if (objet.IsForm())
            {
                restoreForm(name, objet);
            }
            else
            {
                // Only raised for types that no branch above matches. Nothing has been changed at
                // that point.
                throw new ArgumentException("Objet <" + objet.GetType().ToString() + "> non géré.");
            }
        }

        /// <summary>
        /// Mirrors Save(object, propertyName). The key comes from the object's name plus "_" and
        /// propertyName.
        /// </summary>
        public static void Restore(object objet, string propertyName)
        {
            // On n'applique pas le Restore dans le cas où la touche Shift est appuyée
            if (Control.ModifierKeys == Keys.Shift)
                return;

            restoreProperty(objet, propertyName, null);
        }

        /// <summary>
        /// Returns null either when Shift is held or when no value has been stored under the name.
        /// </summary>
        public static object Restore(string name, Type valueType)
        {
            // On n'applique pas le Restore dans le cas où la touche Shift est appuyée
            if (Control.ModifierKeys == Keys.Shift)
                return null;

            return getParameter(name, valueType, null);
        }

        /// <summary>
        /// Gives "" when Shift is held, but null when nothing has been stored, because the cast of
        /// a null result keeps it null.
        /// </summary>
        public static string Restore(string name)
        {
            // On n'applique pas le Restore dans le cas où la touche Shift est appuyée
            if (Control.ModifierKeys == Keys.Shift)
                return "";

            return (string)Restore(name, typeof(string));
        }

        /// <summary>
        /// Gives "" both when Shift is held and when no encrypted value exists. Otherwise the bytes
        /// are unprotected and decoded with the same encoding CryptAndSave used.
        /// </summary>
        public static string RestoreAndDecrypt(string name)
        {
            // On n'applique pas le Restore dans le cas où la touche Shift est appuyée
            if (Control.ModifierKeys == Keys.Shift)
                return "";

            // Asking for byte[] means a setting created here is serialized as Binary, the same way
            // CryptAndSave stores it.
            byte[] encryptedData = (byte[])getParameter(name, typeof(byte[]), null);
            if (encryptedData != null)
                return Encoding.Default.GetString(ProtectedData.Unprotect(encryptedData, optionalEntropy, DataProtectionScope.CurrentUser));
            else
                return "";
        }

        /// <summary>
        /// Builds a settings key from the object's name (or objectName) and propertyName, then
        /// prefixes it with the name of the form found by walking up the parents. For example, text
        /// box "txtFilter" inside form "MainForm" with property "Text" gives "txtFilter_Text", then
        /// "MainForm_txtFilter_Text". Intermediate containers are not part of the key.
        /// </summary>
        private static string getParameterName(object objet, string objectName, string propertyName)
        {
            // valeur retournée
            string retour = "";

            // détermination du nom de l'objet
            if (objectName == "")
            {
                // Key and SettingsKey are tried only when the type has no Name property at all. A
                // Name property that returns "" moves straight on to the Text fallback.
                if (objet.GetType().GetProperty("Name") != null)
                    objectName = objet.GetType().GetProperty("Name").GetValue(objet, null).ToString();
                else if (objet.GetType().GetProperty("Key") != null)
                    objectName = objet.GetType().GetProperty("Key").GetValue(objet, null).ToString();
                else if (objet.GetType().GetProperty("SettingsKey") != null)
                    objectName = objet.GetType().GetProperty("SettingsKey").GetValue(objet, null).ToString();
                // Text is the last resort, used when no identifying property existed or the one
                // found returned an empty string.
                if (objectName == "")
                    if (objet.GetType().GetProperty("Text") != null)
                        objectName = objet.GetType().GetProperty("Text").GetValue(objet, null).ToString();
                // Every key must contain an identifier, so an object with no non-empty name cannot
                // be saved or restored.
                if (objectName == "")
                    throw new ArgumentException("Un objet de type <" + objet.GetType().ToString() + "> ne peut être sauvé sans identifiant.");
            }

            // chemin composant
            retour = objectName + (propertyName == "" ? "" : "_" + propertyName);
            // A form is not prefixed: its key is just its name plus the property, for example
            // "MainForm_WindowState".
            if (!objet.IsForm())
            {
                // objet auquel on va rechecher le parent
                object objetSuivant = null;

                // A DataGridViewColumn is not a control and has no Parent, so the walk starts from
                // its DataGridView instead.
                if (objet.GetType().ToString() == "System.Windows.Forms.DataGridViewColumn" || objet.GetType().BaseType.ToString() == "System.Windows.Forms.DataGridViewColumn")
                {
                    objetSuivant = objet.GetType().GetProperty("DataGridView").GetValue(objet, null);
                }
                else
                {
                    objetSuivant = objet;
                }

                // Any exception during the walk is caught, and the key built so far is kept, so
                // the key may lack the form prefix. The same happens if no link reaches a form.
                try
                {
                    // on va chrcher le parent jusqu'à la fenêtre
                    do
                    {
                        // si l'objet est une fenêtre
                        if (objetSuivant.IsForm())
                        {
                            // détermination du nom de la fenêtre
                            retour = objetSuivant.GetType().GetProperty("Name").GetValue(objetSuivant, null).ToString() + "_" + retour;

                            // zappe la recherche
                            break;
                        }
                        else
                        {
                            // Each step takes the first non-null link among Parent, Owner,
                            // DockWithinContainer, Manager and HostControl. This lets the walk
                            // climb through controls, owned forms, dock panels and toolbar tools.
                            object parent = null;
                            if (objetSuivant.GetType().GetProperty("Parent") != null)
                                parent = objetSuivant.GetType().GetProperty("Parent").GetValue(objetSuivant, null);
                            if (parent == null)
                                if (objetSuivant.GetType().GetProperty("Owner") != null)
                                    parent = objetSuivant.GetType().GetProperty("Owner").GetValue(objetSuivant, null);
                            if (parent == null)
                                if (objetSuivant.GetType().GetProperty("DockWithinContainer") != null)
                                    parent = objetSuivant.GetType().GetProperty("DockWithinContainer").GetValue(objetSuivant, null);
                            if (parent == null)
                                if (objetSuivant.GetType().GetProperty("Manager") != null)
                                    parent = objetSuivant.GetType().GetProperty("Manager").GetValue(objetSuivant, null);
                            if (parent == null)
                                if (objetSuivant.GetType().GetProperty("HostControl") != null)
                                    parent = objetSuivant.GetType().GetProperty("HostControl").GetValue(objetSuivant, null);

                            // A null parent ends the do-while loop without adding any form prefix.
                            objetSuivant = parent;

                        }
                    } while (objetSuivant != null);
                }
                catch
                {
                }
            }

            // Normalizing the key here means setParameter and getParameter produce the same key
            // again, because normalizing twice gives the same result.
            return NormalizeParameterName(retour);
        }

        private static string getParameterName(object objet, string propertyName)
        {
            return getParameterName(objet, "", propertyName);
        }

        /// <summary>
        /// The value is read by reflection, and its runtime type becomes the type of the setting
        /// when the setting is first created.
        /// </summary>
        private static void saveProperty(object objet, string objectName, string propertyName)
        {
            setParameter(getParameterName(objet, objectName, propertyName),
                         objet.GetType().GetProperty(propertyName).GetValue(objet, null));
        }

        /// <summary>
        /// Uses the declared type of the property, so a setting created during a restore matches
        /// the property it will be assigned to.
        /// </summary>
        private static void restoreProperty(object objet, string objectName, string propertyName, object controlValue)
        {
            restoreProperty(objet, objectName, propertyName, objet.GetType().GetProperty(propertyName).PropertyType, controlValue);
        }

        private static void restoreProperty(object objet, string propertyName, object controlValue)
        {
            restoreProperty(objet, "", propertyName, controlValue);
        }

        /// <summary>
        /// Reads the stored value and assigns it to the property only when something was actually
        /// stored.
        /// </summary>
        private static void restoreProperty(object objet, string objectName, string propertyName, Type propertyType, object controlValue)
        {
            // Récupération de la valeur du paramètre
            object value = getParameter(getParameterName(objet, objectName, propertyName), propertyType, controlValue);

            // This is a reference comparison: getParameter returns the exact controlValue object
            // when nothing is stored, so the property is not touched. A stored value, even one
            // equal to controlValue such as a stored 0 Width, is a different object and is
            // assigned.
            if (value != controlValue)
            {
                objet.GetType().GetProperty(propertyName).SetValue(objet, value, null);
            }
        }

        /// <summary>
        /// Null and "" are returned unchanged. Any other name has each character outside ASCII
        /// letters and digits replaced by "_". For example, "Main Form.txt-1" becomes
        /// "Main_Form_txt_1" and "Fenêtre" becomes "Fen_tre", so different names can end up as the
        /// same key.
        /// </summary>
        public static string NormalizeParameterName(string name)
        {
            if (name + "" == "")
            {
                return name;
            }
            else
            {
                return Regex.Replace(name, @"[^a-zA-Z0-9]", "_");
            }
        }

        /// <summary>
        /// The first write of a name defines a user-scoped, roaming setting at runtime, backed by
        /// LocalFileSettingsProvider. A byte[] value is serialized as Binary and anything else as
        /// String. Unlike getParameter, nothing is loaded from the provider here: the new value
        /// simply replaces any persisted one.
        /// </summary>
        private static void setParameter(string name, object value)
        {
            // Normalisation du nom du paramètre
            name = NormalizeParameterName(name);

            // Si le paramètre est nouveau => Ajout du paramètre
            if (CALRITRA.UI.UserContext.Properties.Settings.Default.Properties.Cast<SettingsProperty>().Count(p => p.Name == name) == 0)
            {
                // Création des attributs de paramètre
                SettingsAttributeDictionary ParamAttributes = new SettingsAttributeDictionary();
                // The user-scoped attribute lets Settings.Save write the setting into user.config.
                ParamAttributes.Add(typeof(UserScopedSettingAttribute), new UserScopedSettingAttribute());
                // The Roaming manageability attribute places the value in the roaming per-user
                // file, the same folder that userConfigDataPath points to.
                ParamAttributes.Add(typeof(SettingsManageabilityAttribute), new SettingsManageabilityAttribute(SettingsManageability.Roaming));

                // Ajout du paramètre
                CALRITRA.UI.UserContext.Properties.Settings.Default.Properties.Add(
                    new SettingsProperty(name, value.GetType(),
                                     CALRITRA.UI.UserContext.Properties.Settings.Default.Providers["LocalFileSettingsProvider"],
                                     false, null, value is byte[] ? SettingsSerializeAs.Binary : SettingsSerializeAs.String, ParamAttributes,
                                     false, false));
                // The value entry has to exist before the assignment below, which looks it up by
                // name.
                CALRITRA.UI.UserContext.Properties.Settings.Default.PropertyValues.Add(
                    new SettingsPropertyValue(CALRITRA.UI.UserContext.Properties.Settings.Default.Properties[name]));
            }

            // Affectation de la valeur
            CALRITRA.UI.UserContext.Properties.Settings.Default.PropertyValues[name].PropertyValue = value;
        }

        /// <summary>
        /// For a name already defined, the in-memory value is returned unless it is null or still
        /// the default. For an unknown name, the property is defined with valueType, and only that
        /// property is loaded from the provider; defaultValue is returned when nothing was
        /// persisted.
        /// </summary>
        private static object getParameter(string name, Type valueType, object defaultValue)
        {
            // Normalisation du nom du paramètre
            name = NormalizeParameterName(name);

            // Si le paramètre n'existe pas localement, on le recherche dans les données utilisateur
            if (CALRITRA.UI.UserContext.Properties.Settings.Default.Properties.Cast<SettingsProperty>().Count(p => p.Name == name) == 0)
            {
                // Création des attributs de paramètre
                SettingsAttributeDictionary ParamAttributes = new SettingsAttributeDictionary();
                ParamAttributes.Add(typeof(UserScopedSettingAttribute), new UserScopedSettingAttribute());
                ParamAttributes.Add(typeof(SettingsManageabilityAttribute), new SettingsManageabilityAttribute(SettingsManageability.Roaming));

                // Ajout du paramètre
                CALRITRA.UI.UserContext.Properties.Settings.Default.Properties.Add(
                    new SettingsProperty(name, valueType,
                                     CALRITRA.UI.UserContext.Properties.Settings.Default.Providers["LocalFileSettingsProvider"],
                                     false, null, valueType == typeof(byte[]) ? SettingsSerializeAs.Binary : SettingsSerializeAs.String, ParamAttributes,
                                     false, false));
                // The property is defined before the provider is queried, because
                // GetPropertyValues needs the SettingsProperty to know the name, type and
                // serialization to read.
                CALRITRA.UI.UserContext.Properties.Settings.Default.PropertyValues.Add(
                    new SettingsPropertyValue(CALRITRA.UI.UserContext.Properties.Settings.Default.Properties[name]));

                // Récupération d'une éventuelle valeur pour ce paramètre (données roaming)
                SettingsPropertyValueCollection valeurs = ((LocalFileSettingsProvider)CALRITRA.UI.UserContext.Properties.Settings.Default.Providers["LocalFileSettingsProvider"]).GetPropertyValues(CALRITRA.UI.UserContext.Properties.Settings.Default.Context, new SettingsPropertyCollection { CALRITRA.UI.UserContext.Properties.Settings.Default.Properties[name] });

                // sortie si une valeur a été trouvée
                if (valeurs != null && valeurs.Count > 0 && valeurs[name].PropertyValue != null && !valeurs[name].UsingDefaultValue)
                {
                    // Copying the loaded value into memory means that later calls take the branch
                    // for known names and return it, and that Settings.Save keeps writing it.
                    CALRITRA.UI.UserContext.Properties.Settings.Default.PropertyValues[name].PropertyValue = valeurs[name].PropertyValue;

                    // renvoi de la valeur
                    return valeurs[name].PropertyValue;
                }
                else
                {
                    // renvoi de la valeur non trouvée
                    return defaultValue;
                }
            }


            // renvoi de la valeur, ou de la valeur par défaut si aucune n'a été affectée ni trouvée
            SettingsPropertyValue valeur = CALRITRA.UI.UserContext.Properties.Settings.Default.PropertyValues[name];
            // A value that is null or never assigned falls back to defaultValue, which is the same
            // object restoreProperty uses to detect "nothing stored".
            return valeur.PropertyValue != null && !valeur.UsingDefaultValue ? valeur.PropertyValue : defaultValue;

        }
        
        /// <summary>
        /// "" means the folder has not been resolved yet. If resolving fails, it stays "" and is
        /// tried again on the next access.
        /// </summary>
        private static string _userConfigDataPath = "";
        
        /// <summary>
        /// The folder of the roaming user.config file. All layout files are written there as
        /// "&lt;folder&gt;\&lt;key&gt;".
        /// </summary>
        private static string userConfigDataPath
        {
            get
            {
                if (_userConfigDataPath == "")
                {
                    try
                    {
                        // OpenExeConfiguration with PerUserRoaming gives the user.config path, and
                        // FileInfo.DirectoryName removes the file name from it.
                        _userConfigDataPath = new FileInfo(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoaming).FilePath).DirectoryName;
                    }
                    catch { }
                }
                return _userConfigDataPath;
            }
        }

        /// <summary>
        /// True for Form itself, for a direct subclass of Form, or for a direct subclass of
        /// GraftedForm or InteractiveForm. Deeper subclasses are not recognized. As an extension
        /// method, it is called as objet.IsForm().
        /// </summary>
        private static bool IsForm(this object objet)
        {
            return      objet.GetType().ToString() == "System.Windows.Forms.Form"
                    ||  objet.GetType().BaseType.ToString() == "System.Windows.Forms.Form"
                    ||  objet.GetType().BaseType.ToString() == "CALRITRA.UI.InteractiveApplication.GraftedForm"
                    ||  objet.GetType().BaseType.ToString() == "CALRITRA.UI.InteractiveApplication.InteractiveForm";
        }

        /// <summary>
        /// Walks the BaseType chain recursively, comparing full type names, and returns false after
        /// reaching a type whose BaseType is null, which is object.
        /// </summary>
        private static bool hierarchyTypesContains(Type type, string typeName)
        {
            if (type.ToString() != typeName)
            {
                if (type.BaseType == null)
                    return false;
                else
                    return hierarchyTypesContains(type.BaseType, typeName);
            }
            
            return true;
        }
        
        /// <summary>
        /// Sauve une fenêtre
        /// </summary>
        /// <param name="objet">Fenêtre</param>
        private static void saveForm(string name, object objet)
        {
            // A type accepted by IsForm that is not a Form yields null here, and nothing is saved.
            Form form = objet as Form;

            if (form != null)
            {
                // When the form is maximized or minimized, Location and Size describe that state.
                // RestoreBounds holds the normal bounds instead, so restoring and then returning
                // to Normal gives back the earlier window.
                if (form.WindowState != FormWindowState.Normal)
                {
                    // Garde en mémoire les paramètres en dur afin de pouvoir usiter du plein écran d'une fenetre
                    setParameter((name == "" ? form.Name : name) + "_Location", form.RestoreBounds.Location);
                    // The key is written by hand in the shape getParameterName gives a form, for
                    // example "MainForm_Size", so restoreForm reads it back through
                    // restoreProperty.
                    setParameter((name == "" ? form.Name : name) + "_Size", form.RestoreBounds.Size);
                }
                else
                {
                    saveProperty(objet, name, "Location");
                    saveProperty(objet, name, "Size");
                }
                // WindowState is stored separately from the geometry, so a maximized form can be
                // reopened maximized over its normal bounds.
                saveProperty(objet, name, "WindowState");
            }
        }

        /// <summary>
        /// Restaure une fenêtre
        /// </summary>
        /// <param name="objet">Fenêtre</param>
        private static void restoreForm(object objet)
        {
            // Restores under the form's own name.
            restoreForm("", objet);
        }

        /// <summary>
        /// Location is restored first, then Size, then WindowState. Applying WindowState last lets
        /// a maximized form keep the normal bounds set just before. The Point.Empty, Size.Empty and
        /// Normal values are only "nothing stored" markers.
        /// </summary>
        private static void restoreForm(string name, object objet)
        {
            restoreProperty(objet, name, "Location", Point.Empty);
            // Size is restored only when the border style name contains "Sizable", which covers
            // Sizable and SizableToolWindow. A fixed-size form keeps its designed size.
            if (objet.GetType().GetProperty("FormBorderStyle").GetValue(objet, null).ToString().Contains("Sizable"))
            {
                restoreProperty(objet, name, "Size", Size.Empty);
            }
            restoreProperty(objet, name, "WindowState", FormWindowState.Normal);
        }

        /// <summary>
        /// Sauve une grille windows
        /// </summary>
        /// <param name="objet">Grille windows</param>
        private static void saveDataGridView(object objet)
        {
            // Delegates with an empty name, which saveDataGridView ignores anyway.
            saveDataGridView("", objet);
        }

        /// <summary>
        /// Sauve une grille windows
        /// </summary>
        /// <param name="objet">Grille windows</param>
        private static void saveDataGridView(string name, object objet)
        {
            // Only visible columns whose AutoSizeMode is NotSet or None are saved. Any other mode
            // lets the grid compute the width, so it is not stored.
            DataGridView dataGridView = (DataGridView)objet;

            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                if (column.Visible)
                {
                    if ((column.AutoSizeMode == DataGridViewAutoSizeColumnMode.NotSet) ||
                        (column.AutoSizeMode == DataGridViewAutoSizeColumnMode.None))
                    {
                        // Same key as restoreDataGridView: the column's own name, prefixed
                        // with the form name through the grid; the grid's name is not used.
                        saveProperty(column, "", "Width");
                    }
                }
            }
        }

        /// <summary>
        /// Restaure une grille windows
        /// </summary>
        /// <param name="objet">Grille windows</param>
        private static void restoreDataGridView(object objet)
        {
            // Delegates with an empty name, which restoreDataGridView does not use.
            restoreDataGridView("", objet);
        }

        /// <summary>
        /// Restaure une grille windows
        /// </summary>
        /// <param name="objet">Grille windows</param>
        private static void restoreDataGridView(string name, object objet)
        {
            // Applies to the same set of columns as saveDataGridView, so a column hidden or
            // auto-sized now is left alone even if a width was stored for it.
            DataGridView dataGridView = (DataGridView)objet;

            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                if (column.Visible)
                {
                    if ((column.AutoSizeMode == DataGridViewAutoSizeColumnMode.NotSet) ||
                        (column.AutoSizeMode == DataGridViewAutoSizeColumnMode.None))
                    {
                        // The key is built from the column's name and the form found through its
                        // DataGridView. For example, column "colDate" in form "Orders" gives
                        // "Orders_colDate_Width". Two grids on one form with the same column names
                        // therefore share widths.
                        restoreProperty(column, "Width", 0);
                    }
                }
            }

          }

        /// <summary>
        /// Sauve une grille ultrawin
        /// </summary>
        /// <param name="objet">Grille ultrawin</param>
        private static void saveUltraWinGrid(object objet)
        {
            // Delegates with an empty name, so the file is named from the grid itself.
            saveUltraWinGrid("", objet);
        }

        /// <summary>
        /// Sauve une grille ultrawin
        /// </summary>
        /// <param name="objet">Grille ultrawin</param>
        private static void saveUltraWinGrid(string name, object objet)
        {
            // récupération du layout de la grille
            object layout = objet.GetType().GetProperty("DisplayLayout").GetValue(objet, null);

            // sauvegarde du layout
            try
            {
                // The Save(string) overload is looked up by name on the layout's runtime type. If
                // it is missing, m is null, and the exception from Invoke is caught.
                System.Reflection.MethodInfo m = layout.GetType().GetMethod("Save", new Type[] { typeof(string) });
                // The file name is the key with "DisplayLayout" as the property. For example, grid
                // "gridOrders" on "MainForm" is saved to
                // "<folder>\MainForm_gridOrders_DisplayLayout".
                m.Invoke(layout, new object[] { userConfigDataPath + "\\" + getParameterName(objet, name, "DisplayLayout") });

            }
            catch { }
        }

        /// <summary>
        /// Restaure une grille ultrawin
        /// </summary>
        /// <param name="objet">Grille ultrawin</param>
        private static void restoreUltraWinGrid(object objet)
        {
            // Delegates with an empty name, matching saveUltraWinGrid(object).
            restoreUltraWinGrid("", objet);
        }

        /// <summary>
        /// Restaure une grille ultrawin
        /// </summary>
        /// <param name="objet">Grille ultrawin</param>
        private static void restoreUltraWinGrid(string name, object objet)
        {
            // récupération du layout de la grille
            object layout = objet.GetType().GetProperty("DisplayLayout").GetValue(objet, null);

            // restauration du layout
            try
            {
                // Reads the same file name that saveUltraWinGrid writes. A missing file or a
                // failed load is caught, and the current layout is kept.
                System.Reflection.MethodInfo m = layout.GetType().GetMethod("Load", new Type[] { typeof(string) });
                m.Invoke(layout, new object[] { userConfigDataPath + "\\" + getParameterName(objet, name, "DisplayLayout") });

            }
            catch { }
        }




        /// <summary>
        /// Sauve un UltraGridLayout ultrawin
        /// </summary>
        /// <param name="objet">Grille ultrawin</param>
        private static void saveUltraGridLayout(object objet)
        {
            // Delegates with an empty name, so the key comes from the layout object's own
            // identifying property.
            saveUltraGridLayout("", objet);
        }

        /// <summary>
        /// Sauve un UltraGridLayout ultrawin
        /// </summary>
        /// <param name="objet">Grille ultrawin</param>
        private static void saveUltraGridLayout(string name, object objet)
        {
            // sauvegarde du layout
            try
            {
                // Save(string) is called on the layout object itself instead of on a grid's
                // DisplayLayout.
                System.Reflection.MethodInfo mSave = objet.GetType().GetMethod("Save", new Type[] { typeof(string) });
                // Uses the "DisplayLayout" suffix, so the file name has the same shape as the one
                // for a whole grid.
                mSave.Invoke(objet, new object[] { userConfigDataPath + "\\" + getParameterName(objet, name, "DisplayLayout") });

            }
            catch { }
        }

        /// <summary>
        /// Restaure un UltraGridLayout ultrawin
        /// </summary>
        /// <param name="objet">Grille ultrawin</param>
        private static void restoreUltraGridLayout(object objet)
        {
            // Delegates with an empty name, matching saveUltraGridLayout(object).
            restoreUltraGridLayout("", objet);
        }

        /// <summary>
        /// Restaure un UltraGridLayout ultrawin
        /// </summary>
        /// <param name="objet">Grille ultrawin</param>
        private static void restoreUltraGridLayout(string name, object objet)
        {
            // restauration du layout
            try
            {
                // Any failure, including a missing file, is caught, and the layout is left as it
                // is.
                System.Reflection.MethodInfo mLoad = objet.GetType().GetMethod("Load", new Type[] { typeof(string) });
                mLoad.Invoke(objet, new object[] { userConfigDataPath + "\\" + getParameterName(objet, name, "DisplayLayout") });

            }
            catch { }
        }


        /// <summary>
        /// Sauve une toolbars ultrawin
        /// </summary>
        /// <param name="objet">Grille ultrawin</param>
        private static void saveUltraWinToolbars(object objet)
        {
            // Delegates with an empty name.
            saveUltraWinToolbars("", objet);
        }

        /// <summary>
        /// Sauve une toolbars ultrawin
        /// </summary>
        /// <param name="objet">Grille ultrawin</param>
        private static void saveUltraWinToolbars(string name, object objet)
        {
            try
            {
                // On sauve en utilisant SaveAsXml
                System.Reflection.MethodInfo m = objet.GetType().GetMethod("SaveAsXml", new Type[] { typeof(string), typeof(bool) });
                // The key has no property part, so toolbars manager "toolbarsMgr" on "MainForm" is
                // saved to "<folder>\MainForm_toolbarsMgr". The name argument is not used here.
                m.Invoke(objet, new object[] { userConfigDataPath + "\\" + getParameterName(objet, ""), true });
            }
            catch { }
        }

        /// <summary>
        /// Restaure une toolbars ultrawin
        /// </summary>
        /// <param name="objet">Grille ultrawin</param>
        private static void restoreUltraWinToolbars(object objet)
        {
            // Delegates with an empty name.
            restoreUltraWinToolbars("", objet);
        }

        /// <summary>
        /// Restaure une toolbars ultrawin
        /// </summary>
        /// <param name="objet">Grille ultrawin</param>
        private static void restoreUltraWinToolbars(string name, object objet)
        {
            try
            {
                // On restaure en utilisant la méthode LoadFromXml
                System.Reflection.MethodInfo m = objet.GetType().GetMethod("LoadFromXml", new Type[] { typeof(string) });
                // Reads the file written by saveUltraWinToolbars. LoadFromXml takes only the path,
                // and any failure is caught.
                m.Invoke(objet, new object[] { userConfigDataPath + "\\" + getParameterName(objet, "") });
            }
            catch { }
        }


        /// <summary>
        /// Sauve un gestionnaire de panneaux
        /// </summary>
        /// <param name="objet">Panel manager</param>
        /// <param name="name">Nom</param>
        private static void saveUIPanelManager(object objet, string name)
        {
            try
            {
                // The file name is exactly the name argument, with no normalization and no form
                // prefix, so each panel manager needs a distinct name.
                StreamWriter sw = new StreamWriter(userConfigDataPath + "\\" + name);

                System.Reflection.MethodInfo m = objet.GetType().GetMethod("SaveLayoutFile", new Type[] { typeof(Stream) });
                // SaveLayoutFile is given the writer's underlying stream. The writer is not used
                // for text, and it is closed afterwards to flush and release the file.
                m.Invoke(objet, new object[] { sw.BaseStream });

                sw.Close();
            }
            catch { }
        }

        /// <summary>
        /// Restaure un gestionnaire de panneaux
        /// </summary>
        /// <param name="objet">Panel manager</param>
        /// <param name="name">Nom</param>
        private static void restoreUIPanelManager(object objet, string name)
        {
            try
            {
                // Opens the file written by saveUIPanelManager. A missing file throws, and the
                // catch leaves the panels as they are.
                using (StreamReader sr = new StreamReader(userConfigDataPath + "\\" + name))
                {
                    System.Reflection.MethodInfo m = objet.GetType().GetMethod("LoadLayoutFile", new Type[] { typeof(Stream) });
                    // LoadLayoutFile reads directly from the reader's underlying stream.
                    m.Invoke(objet, new object[] { sr.BaseStream });

                    sr.Close();
                }
            }
            catch { }
        }
    }
}
