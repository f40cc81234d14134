namespace CALRITRA.Applications.Maileva {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Afin d'ajouter ou de supprimer un membre, modifiez votre fichier .ResX, puis exécutez ResGen
    // avec l'option /str ou rebuildez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Infragistics_FormulaBuilder {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Infragistics_FormulaBuilder() {
        }
        
        /// <summary>
        ///   Retourne l'instance System.Resources.ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CALRITRA.Applications.Maileva.Ressources_Infragistics.Infragistics.FormulaBuil" +
                            "der", typeof(Infragistics_FormulaBuilder).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressource à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dialogue Assistant Formule.
        /// </summary>
        internal static string FormulaBuilderDialog_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annuler.
        /// </summary>
        internal static string FormulaBuilderDialog_Cancel {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Effacer.
        /// </summary>
        internal static string FormulaBuilderDialog_Clear {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Efface la formule.
        /// </summary>
        internal static string FormulaBuilderDialog_Clear_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Clear_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun texte de formule.
        /// </summary>
        internal static string FormulaBuilderDialog_Compile_Message_NoFormula {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Compile_Message_NoFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune erreur détectée.
        /// </summary>
        internal static string FormulaBuilderDialog_Compile_Message_Success {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Compile_Message_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Toutes les modifications apportées à la formule seront perdues. Fermer quand même?.
        /// </summary>
        internal static string FormulaBuilderDialog_ConfirmCancel {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_ConfirmCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copier.
        /// </summary>
        internal static string FormulaBuilderDialog_Copy {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copie la sélection dans le Presse-papiers.
        /// </summary>
        internal static string FormulaBuilderDialog_Copy_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Copy_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Couper.
        /// </summary>
        internal static string FormulaBuilderDialog_Cut {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coupe la sélection dans le Presse-papiers.
        /// </summary>
        internal static string FormulaBuilderDialog_Cut_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Cut_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Il existe plusieurs références à &apos;{0}&apos;, une référence ne peut être utilisée que {1}.
        /// </summary>
        internal static string FormulaBuilderDialog_DuplicateReference_Error {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_DuplicateReference_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Référence dupliquée.
        /// </summary>
        internal static string FormulaBuilderDialog_DuplicateReference_Error_Title {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_DuplicateReference_Error_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Formule :.
        /// </summary>
        internal static string FormulaBuilderDialog_FormulaTargetLabel {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_FormulaTargetLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Insérer une fonction....
        /// </summary>
        internal static string FormulaBuilderDialog_InsertFunction {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_InsertFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvre une boîte de dialogue permettant de choisir et d&apos;insérer une fonction.
        /// </summary>
        internal static string FormulaBuilderDialog_InsertFunction_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_InsertFunction_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Insérer un opérande....
        /// </summary>
        internal static string FormulaBuilderDialog_InsertOperand {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_InsertOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvre une boîte de dialogue permettant de choisir et d&apos;insérer un opérande.
        /// </summary>
        internal static string FormulaBuilderDialog_InsertOperand_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_InsertOperand_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OK.
        /// </summary>
        internal static string FormulaBuilderDialog_OK {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajouter.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Add {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Accolade fermante.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_CloseParentheses {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_CloseParentheses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Concaténer.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Concatenate {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Concatenate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diviser.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Divide {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Divide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Egal à.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Equals {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Equals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Exposant.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Exponent {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Exponent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supérieur à.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_GreaterThan {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_GreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inférieur à.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_LessThan {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_LessThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Multiplier.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Multiply {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Multiply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Différent de.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_NotEqualTo {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_NotEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Accolade ouvrante.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_OpenParentheses {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_OpenParentheses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pourcentage.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Percent {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Percent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Soustraire.
        /// </summary>
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Subtract {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Subtract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coller.
        /// </summary>
        internal static string FormulaBuilderDialog_Paste {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Colle le contenu du Presse-papiers dans la sélection.
        /// </summary>
        internal static string FormulaBuilderDialog_Paste_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Paste_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rétablir.
        /// </summary>
        internal static string FormulaBuilderDialog_Redo {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Redo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rétablit la dernière modification annulée.
        /// </summary>
        internal static string FormulaBuilderDialog_Redo_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Redo_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur de syntaxe a été détectée. Il se peut que la formule ne puisse pas être analysée.
        ///Cliquez sur &apos;Non&apos; pour revenir au Assistant Formule et corriger les problèmes avant d&apos;accepter la formule, ou cliquez sur &apos;Oui&apos; pour accepter la formule telle quelle..
        /// </summary>
        internal static string FormulaBuilderDialog_SyntaxError_Warning {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_SyntaxError_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de syntaxe dans la formule.
        /// </summary>
        internal static string FormulaBuilderDialog_SyntaxError_Warning_Title {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_SyntaxError_Warning_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fonctions.
        /// </summary>
        internal static string FormulaBuilderDialog_Tab_Functions {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Tab_Functions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Opérandes.
        /// </summary>
        internal static string FormulaBuilderDialog_Tab_Operands {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Tab_Operands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Formule.
        /// </summary>
        internal static string FormulaBuilderDialog_Title {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annuler.
        /// </summary>
        internal static string FormulaBuilderDialog_Undo {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Undo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annule la dernière modification.
        /// </summary>
        internal static string FormulaBuilderDialog_Undo_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Undo_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Boîte de dialogue d&apos;aide sur la fonction.
        /// </summary>
        internal static string FunctionBuilderDialog_AccessibleDescription {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom.
        /// </summary>
        internal static string FunctionBuilderDialog_ArgumentColumnTitle_Name {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_ArgumentColumnTitle_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur.
        /// </summary>
        internal static string FunctionBuilderDialog_ArgumentColumnTitle_Value {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_ArgumentColumnTitle_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annuler.
        /// </summary>
        internal static string FunctionBuilderDialog_Cancel {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description : .
        /// </summary>
        internal static string FunctionBuilderDialog_Description_Label {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_Description_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aide sur : {0}.
        /// </summary>
        internal static string FunctionBuilderDialog_HelpOnFunctionLink {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_HelpOnFunctionLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionner la fonction souhaitée, puis cliquer sur le bouton OK ou Insérer..
        /// </summary>
        internal static string FunctionBuilderDialog_HelpText1 {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_HelpText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OK.
        /// </summary>
        internal static string FunctionBuilderDialog_OK {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;utiliser cette fonction. Qu&apos;une valeur soit indiquée pour l&apos;argument obligatoire ou obligatoire par défaut suivant : {0}. Veuillez entrer une valeur.
        /// </summary>
        internal static string FunctionBuilderDialog_OK_ArgumentNotFilledIn {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_OK_ArgumentNotFilledIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreurs de fonction.
        /// </summary>
        internal static string FunctionBuilderDialog_OK_Function_Errors_Warning {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_OK_Function_Errors_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aide sur {0}.
        /// </summary>
        internal static string FunctionBuilderDialog_Title {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (Toutes).
        /// </summary>
        internal static string FunctionCategories_All {
            get {
                return ResourceManager.GetString("FunctionCategories_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (Non assigné).
        /// </summary>
        internal static string FunctionCategories_Unassigned {
            get {
                return ResourceManager.GetString("FunctionCategories_Unassigned", resourceCulture);
            }
        }
    }
}
