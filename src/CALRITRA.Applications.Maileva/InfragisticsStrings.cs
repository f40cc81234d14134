/*
 * Copies localized strings from generated resource classes into the Infragistics resource
 * customizers, one method per component. Each method reflects over the static non-public
 * properties of its resource class and keeps only the string-typed ones. It reads each value
 * through the property getter and registers it under the property's own name. The methods share no
 * state and can be called in any order.
 */
using System.Linq;
using System.Reflection;
using System.Resources;


namespace CALRITRA.Applications.Maileva
{
    class InfragisticsStrings
    {

        #region Infragistics Resource


        /// <summary>
        /// Permet de récupérer les chaînes du fichier de ressource et de les appliquer au WinGrid
        /// </summary>
        public static void SetWinGridCustomizedStrings()
        {
            // The property name is used as the customization key, so each resource entry name must
            // match the identifier the component expects.
            Infragistics.Shared.ResourceCustomizer WinGridCustomizer = Infragistics.Win.UltraWinGrid.Resources.Customizer;
            // NonPublic is needed because the generated properties are internal; ResourceManager
            // and Culture come back too but fail the string-type check below.
            PropertyInfo[] proprietes = typeof(Infragistics_WinGrid).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);

            foreach (PropertyInfo propriete in proprietes)
            {
                if (propriete.PropertyType == typeof(string))
                {
                    // string.Concat turns a null result, such as a missing resource entry, into an
                    // empty string. Both null and empty values are therefore skipped, and the
                    // component keeps its built-in text for that key.
                    if (string.Concat(propriete.GetGetMethod(true).Invoke(null, null)) != "")
                        WinGridCustomizer.SetCustomizedString(propriete.Name, string.Concat(propriete.GetGetMethod(true).Invoke(null, null)));
                }
            }
        }

        /// <summary>
        /// Permet de récupérer les chaînes du fichier de ressource et de les appliquer au SupportDialogs
        /// </summary>
        public static void SetSupportDialogsCustomizedStrings()
        {
            Infragistics.Shared.ResourceCustomizer Customizer = Infragistics.Win.SupportDialogs.Resources.Customizer;
            // Same pattern as the WinGrid method, applied to the SupportDialogs strings such as
            // Button_OK or FilterUIProvider_Menu_ClearFilter.
            PropertyInfo[] proprietes = typeof(Infragistics_SupportDialogs).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);

            foreach (PropertyInfo propriete in proprietes)
            {
                if (propriete.PropertyType == typeof(string))
                {
                    // A null or empty value leaves that dialog text at its default.
                    if (string.Concat(propriete.GetGetMethod(true).Invoke(null, null)) != "")
                        Customizer.SetCustomizedString(propriete.Name, string.Concat(propriete.GetGetMethod(true).Invoke(null, null)));
                }
            }
        }

        /// <summary>
        /// Permet de récupérer les chaînes du fichier de ressource et de les appliquer au FormulaBuilder
        /// </summary>
        public static void SetFormulaBuilderCustomizedStrings()
        {
            Infragistics.Shared.ResourceCustomizer Customizer = Infragistics.Win.UltraWinCalcManager.FormulaBuilder.Resources.Customizer;
            // Only string properties of the FormulaBuilder resource class are applied.
            PropertyInfo[] proprietes = typeof(Infragistics_FormulaBuilder).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);

            foreach (PropertyInfo propriete in proprietes)
            {
                if (propriete.PropertyType == typeof(string))
                {
                    if (string.Concat(propriete.GetGetMethod(true).Invoke(null, null)) != "")
                        Customizer.SetCustomizedString(propriete.Name, string.Concat(propriete.GetGetMethod(true).Invoke(null, null)));
                }
            }
        }

        /// <summary>
        /// Permet de récupérer les chaînes du fichier de ressource et de les appliquer au WinToolbarsManager
        /// </summary>
        public static void SetWinToolbarsManagerCustomizedStrings()
        {
            Infragistics.Shared.ResourceCustomizer Customizer = Infragistics.Win.UltraWinToolbars.Resources.Customizer;
            // The resource class is read with the same static non-public filter as the other
            // methods.
            PropertyInfo[] proprietes = typeof(Infragistics_WinToolbarsManager).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);

            foreach (PropertyInfo propriete in proprietes)
            {
                if (propriete.PropertyType == typeof(string))
                {
                    // Each non-empty value overrides the toolbar text stored under the same key.
                    if (string.Concat(propriete.GetGetMethod(true).Invoke(null, null)) != "")
                        Customizer.SetCustomizedString(propriete.Name, string.Concat(propriete.GetGetMethod(true).Invoke(null, null)));
                }
            }
        }

        #endregion
    }
}
