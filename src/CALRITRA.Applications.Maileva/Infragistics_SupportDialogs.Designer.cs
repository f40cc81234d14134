namespace CALRITRA.Applications.Maileva {
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Infragistics_SupportDialogs {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Infragistics_SupportDialogs() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CALRITRA.Applications.Maileva.Ressources_Infragistics.Infragistics.SupportDialogs", typeof(Infragistics_SupportDialogs).Assembly);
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
        ///   Recherche une chaîne localisée semblable à  &amp;Appliquer.
        /// </summary>
        internal static string Button_Apply {
            get {
                return ResourceManager.GetString("Button_Apply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Annuler.
        /// </summary>
        internal static string Button_Cancel {
            get {
                return ResourceManager.GetString("Button_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  OK.
        /// </summary>
        internal static string Button_OK {
            get {
                return ResourceManager.GetString("Button_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Ajouter un mappage d&apos;apparence de la condition....
        /// </summary>
        internal static string ConditionalFormatting_AddConditionAppearanceMappings {
            get {
                return ResourceManager.GetString("ConditionalFormatting_AddConditionAppearanceMappings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Groupe de conditions.
        /// </summary>
        internal static string ConditionalFormatting_AddConditionGroup_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_AddConditionGroup_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Condition de formule.
        /// </summary>
        internal static string ConditionalFormatting_AddFormulaCondition_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_AddFormulaCondition_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Condition d&apos;opérateur.
        /// </summary>
        internal static string ConditionalFormatting_AddOperatorCondition_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_AddOperatorCondition_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Condition vraie.
        /// </summary>
        internal static string ConditionalFormatting_AddTrueCondition_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_AddTrueCondition_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Appliquer toutes mises en correspondance des conditions.
        /// </summary>
        internal static string ConditionalFormatting_ApplyAllMatchingConditions_Checkbox {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ApplyAllMatchingConditions_Checkbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Groupe.
        /// </summary>
        internal static string ConditionalFormatting_ComboConditionOperator_ConditionGroupText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ComboConditionOperator_ConditionGroupText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Ajouter….
        /// </summary>
        internal static string ConditionalFormatting_ComboConditionOperator_DefaultText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ComboConditionOperator_DefaultText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Formule.
        /// </summary>
        internal static string ConditionalFormatting_ComboConditionOperator_FormulaConditionText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ComboConditionOperator_FormulaConditionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Opérateur.
        /// </summary>
        internal static string ConditionalFormatting_ComboConditionOperator_OperatorConditionText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ComboConditionOperator_OperatorConditionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Vrai.
        /// </summary>
        internal static string ConditionalFormatting_ComboConditionOperator_TrueConditionText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ComboConditionOperator_TrueConditionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Ajouter la condition.
        /// </summary>
        internal static string ConditionalFormatting_ConditionGroupControl_AddButtonText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ConditionGroupControl_AddButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Appliquer si :.
        /// </summary>
        internal static string ConditionalFormatting_ConditionGroupControl_ApplyLabel1Text {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ConditionGroupControl_ApplyLabel1Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Appliquer comme suit :.
        /// </summary>
        internal static string ConditionalFormatting_ConditionGroupControl_ApplyLabel2Text {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ConditionGroupControl_ApplyLabel2Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Ligne :.
        /// </summary>
        internal static string ConditionalFormatting_ConditionPreview_AbbreviationText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ConditionPreview_AbbreviationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Groupe de conditions ne contenant pas de conditions.
        /// </summary>
        internal static string ConditionalFormatting_ConditionPreview_EmptyConditionGroupText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ConditionPreview_EmptyConditionGroupText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Masquer.
        /// </summary>
        internal static string ConditionalFormatting_ConditionRowControl_Hide {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ConditionRowControl_Hide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Sensible à la casse.
        /// </summary>
        internal static string ConditionalFormatting_ConditionRowControl_IsCaseSensitiveText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ConditionRowControl_IsCaseSensitiveText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  N&apos;est pas.
        /// </summary>
        internal static string ConditionalFormatting_ConditionRowControl_NotText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ConditionRowControl_NotText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Afficher.
        /// </summary>
        internal static string ConditionalFormatting_ConditionRowControl_Show {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ConditionRowControl_Show", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Est Vrai.
        /// </summary>
        internal static string ConditionalFormatting_ConditionRowControl_TrueConditionLabelText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ConditionRowControl_TrueConditionLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Aperçu de la condition :.
        /// </summary>
        internal static string ConditionalFormatting_ConditionValueAppearanceForm_PreviewConditionLabelText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ConditionValueAppearanceForm_PreviewConditionLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Créer un groupe de conditions.
        /// </summary>
        internal static string ConditionalFormatting_CreateConditionGroup_Form {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CreateConditionGroup_Form", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Créer un groupe de conditions.
        /// </summary>
        internal static string ConditionalFormatting_CreateConditionGroup_Form1 {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CreateConditionGroup_Form1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Effacer tout.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_ClearAll {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_ClearAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Condition :.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_ConditionText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_ConditionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Remplir.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_FillLabelText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_FillLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Couleur police :.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_FontColorLabelText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_FontColorLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Police.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_FontText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_FontText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Condition de formule :.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_LabelConditionFormulaText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_LabelConditionFormulaText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Groupe de conditions :.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_LabelConditionGroupText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_LabelConditionGroupText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Condition d&apos;opérateur :.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_LabelConditionOperatorText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_LabelConditionOperatorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Condition vraie.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_LabelConditionTrueText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_LabelConditionTrueText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Aperçu.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_PreviewLabelText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_PreviewLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Récent.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_RecentGroupBoxText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_RecentGroupBoxText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Aperçu récent :.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_RecentPreviewText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_RecentPreviewText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Taille.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_SizeText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_SizeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Style.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_StyleText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_StyleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Personnaliser :.
        /// </summary>
        internal static string ConditionalFormatting_CustomStyleDialog_Text {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CustomStyleDialog_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Supprimer la condition.
        /// </summary>
        internal static string ConditionalFormatting_DeleteCondition_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_DeleteCondition_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Modifier le groupe de conditions.
        /// </summary>
        internal static string ConditionalFormatting_Edit_ConditionGroup {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Edit_ConditionGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Modifier la condition de formule.
        /// </summary>
        internal static string ConditionalFormatting_Edit_FormulaCondition {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Edit_FormulaCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Name=Sensibilité à la casse
        ///Description=Sensibilité à la casse.
        /// </summary>
        internal static string ConditionalFormatting_Grid_IsCaseSensitive {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Grid_IsCaseSensitive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Name=Annulation
        ///Description=Annulez les conditions en ajoutant « N&apos;est pas ».
        /// </summary>
        internal static string ConditionalFormatting_Grid_IsComplement {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Grid_IsComplement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Name=Opérateur
        ///Description=Sélectionnez un opérateur pour la condition.
        /// </summary>
        internal static string ConditionalFormatting_Grid_Operator {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Grid_Operator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Name=Valeur
        ///Description=Tapez une valeur pour la condition.
        /// </summary>
        internal static string ConditionalFormatting_Grid_Value {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Grid_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Groupe de conditions [AC]. Mise en correspondance de toutes les conditions ci-dessous [Descr. AC].
        /// </summary>
        internal static string ConditionalFormatting_Legend_ConditionGroup {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Legend_ConditionGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Condition de formule [A].
        /// </summary>
        internal static string ConditionalFormatting_Legend_FormulaCondition {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Legend_FormulaCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Nom=Légende
        ///Description=Légende pour les notations d&apos;abréviation.
        /// </summary>
        internal static string ConditionalFormatting_Legend_Header {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Legend_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Condition d&apos;opérateur [SC] [O] [SL] dans les [DC] .
        /// </summary>
        internal static string ConditionalFormatting_Legend_OperatorCondition {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Legend_OperatorCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Condition vraie [T].
        /// </summary>
        internal static string ConditionalFormatting_Legend_TrueCondition {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Legend_TrueCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Toutes les conditions.
        /// </summary>
        internal static string ConditionalFormatting_LogicalOperator_AllText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_LogicalOperator_AllText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  AND.
        /// </summary>
        internal static string ConditionalFormatting_LogicalOperator_And {
            get {
                return ResourceManager.GetString("ConditionalFormatting_LogicalOperator_And", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  N&apos;importe quelle condition.
        /// </summary>
        internal static string ConditionalFormatting_LogicalOperator_AnyText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_LogicalOperator_AnyText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Nom=Abréviation
        ///Description=Opérateur logique pour le groupe de conditions.
        /// </summary>
        internal static string ConditionalFormatting_LogicalOperator_Header {
            get {
                return ResourceManager.GetString("ConditionalFormatting_LogicalOperator_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  ou.
        /// </summary>
        internal static string ConditionalFormatting_LogicalOperator_Or {
            get {
                return ResourceManager.GetString("ConditionalFormatting_LogicalOperator_Or", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Déplacer vers le bas.
        /// </summary>
        internal static string ConditionalFormatting_MoveDown_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_MoveDown_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Déplacer vers le haut.
        /// </summary>
        internal static string ConditionalFormatting_MoveUp_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_MoveUp_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Contient.
        /// </summary>
        internal static string ConditionalFormatting_Operator_Contains {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_Contains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Ne contient pas.
        /// </summary>
        internal static string ConditionalFormatting_Operator_DoesNotContain {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_DoesNotContain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Ne se termine pas par.
        /// </summary>
        internal static string ConditionalFormatting_Operator_DoesNotEndWith {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_DoesNotEndWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  N&apos;est pas conforme.
        /// </summary>
        internal static string ConditionalFormatting_Operator_DoesNotMatch {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_DoesNotMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Ne commence pas par.
        /// </summary>
        internal static string ConditionalFormatting_Operator_DoesNotStartWith {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_DoesNotStartWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Se termine par.
        /// </summary>
        internal static string ConditionalFormatting_Operator_EndsWith {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_EndsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Égal à.
        /// </summary>
        internal static string ConditionalFormatting_Operator_Equals {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_Equals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Supérieur à.
        /// </summary>
        internal static string ConditionalFormatting_Operator_GreaterThan {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_GreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Supérieur ou égal à.
        /// </summary>
        internal static string ConditionalFormatting_Operator_GreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_GreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Est du texte nul ou vide.
        /// </summary>
        internal static string ConditionalFormatting_Operator_IsNullOrEmpty {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_IsNullOrEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Inférieur à.
        /// </summary>
        internal static string ConditionalFormatting_Operator_LessThan {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_LessThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Inférieur ou égal.
        /// </summary>
        internal static string ConditionalFormatting_Operator_LessThanOrEqualTo {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_LessThanOrEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Comme.
        /// </summary>
        internal static string ConditionalFormatting_Operator_Like {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_Like", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Conforme.
        /// </summary>
        internal static string ConditionalFormatting_Operator_Match {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_Match", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Différent de.
        /// </summary>
        internal static string ConditionalFormatting_Operator_NotEquals {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_NotEquals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  N&apos;est pas comme.
        /// </summary>
        internal static string ConditionalFormatting_Operator_NotLike {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_NotLike", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Commence par.
        /// </summary>
        internal static string ConditionalFormatting_Operator_StartsWith {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_StartsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Nœud de condition.
        /// </summary>
        internal static string ConditionalFormatting_PropertyGrid_Label {
            get {
                return ResourceManager.GetString("ConditionalFormatting_PropertyGrid_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Sélectionner le style.
        /// </summary>
        internal static string ConditionalFormatting_StyleSelector_ButtonText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_StyleSelector_ButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Personnalisé....
        /// </summary>
        internal static string ConditionalFormatting_StyleSelector_CustomStyleButtonText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_StyleSelector_CustomStyleButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Modifier.
        /// </summary>
        internal static string ConditionalFormatting_StyleSelector_EditLinkLabelText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_StyleSelector_EditLinkLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Aperçu : .
        /// </summary>
        internal static string ConditionalFormatting_StyleSelector_PreviewText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_StyleSelector_PreviewText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Récent.
        /// </summary>
        internal static string ConditionalFormatting_StyleSelector_RecentGroupBoxText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_StyleSelector_RecentGroupBoxText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Enlever.
        /// </summary>
        internal static string ConditionalFormatting_StyleSelector_RemoveLinkLabelText {
            get {
                return ResourceManager.GetString("ConditionalFormatting_StyleSelector_RemoveLinkLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Annuler.
        /// </summary>
        internal static string FilterUIProvider_CancelButton {
            get {
                return ResourceManager.GetString("FilterUIProvider_CancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Jeu de données.
        /// </summary>
        internal static string FilterUIProvider_E_AfterMenuPopulate {
            get {
                return ResourceManager.GetString("FilterUIProvider_E_AfterMenuPopulate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Liaison de données.
        /// </summary>
        internal static string FilterUIProvider_E_BeforeMenuPopulate {
            get {
                return ResourceManager.GetString("FilterUIProvider_E_BeforeMenuPopulate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Ce bouton a été cliqué.
        /// </summary>
        internal static string FilterUIProvider_E_ButtonToolClick {
            get {
                return ResourceManager.GetString("FilterUIProvider_E_ButtonToolClick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  L&apos;objet ColumnFilter associé à la colonne ne peut pas être vierge.
        /// </summary>
        internal static string FilterUIProvider_E_ColumnFilterNull {
            get {
                return ResourceManager.GetString("FilterUIProvider_E_ColumnFilterNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Effacer le filtre.
        /// </summary>
        internal static string FilterUIProvider_Menu_ClearFilter {
            get {
                return ResourceManager.GetString("FilterUIProvider_Menu_ClearFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Filtres personnalisés....
        /// </summary>
        internal static string FilterUIProvider_Menu_CustomFilters {
            get {
                return ResourceManager.GetString("FilterUIProvider_Menu_CustomFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Filtres de dates.
        /// </summary>
        internal static string FilterUIProvider_Menu_DateFilters {
            get {
                return ResourceManager.GetString("FilterUIProvider_Menu_DateFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Filtres numériques.
        /// </summary>
        internal static string FilterUIProvider_Menu_NumberFilters {
            get {
                return ResourceManager.GetString("FilterUIProvider_Menu_NumberFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Filtres de texte.
        /// </summary>
        internal static string FilterUIProvider_Menu_TextFilters {
            get {
                return ResourceManager.GetString("FilterUIProvider_Menu_TextFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  OK.
        /// </summary>
        internal static string FilterUIProvider_OKButton {
            get {
                return ResourceManager.GetString("FilterUIProvider_OKButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Et.
        /// </summary>
        internal static string UltraGridFilterUIProvider_AfterOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_AfterOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Toutes les dates (de la période).
        /// </summary>
        internal static string UltraGridFilterUIProvider_AllDatesInPeriod_Menu {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_AllDatesInPeriod_Menu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Avant.
        /// </summary>
        internal static string UltraGridFilterUIProvider_BeforeOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_BeforeOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Commence par.
        /// </summary>
        internal static string UltraGridFilterUIProvider_BeginsWithOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_BeginsWithOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Entre.
        /// </summary>
        internal static string UltraGridFilterUIProvider_BetweenOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_BetweenOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Contient.
        /// </summary>
        internal static string UltraGridFilterUIProvider_ContainsOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_ContainsOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Personnaliser :.
        /// </summary>
        internal static string UltraGridFilterUIProvider_CustomFilter {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_CustomFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Ne contient pas.
        /// </summary>
        internal static string UltraGridFilterUIProvider_DoesNotContainOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_DoesNotContainOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  N&apos;est pas égal à.
        /// </summary>
        internal static string UltraGridFilterUIProvider_DoesNotEqualOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_DoesNotEqualOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Se termine par.
        /// </summary>
        internal static string UltraGridFilterUIProvider_EndsWithOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_EndsWithOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Égal à.
        /// </summary>
        internal static string UltraGridFilterUIProvider_EqualsOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_EqualsOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Supérieur à.
        /// </summary>
        internal static string UltraGridFilterUIProvider_GreaterThanOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_GreaterThanOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Supérieur ou égal à.
        /// </summary>
        internal static string UltraGridFilterUIProvider_GreaterThanOrEqualToOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_GreaterThanOrEqualToOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Inférieur à.
        /// </summary>
        internal static string UltraGridFilterUIProvider_LessThanOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_LessThanOperand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Inférieur ou égal à.
        /// </summary>
        internal static string UltraGridFilterUIProvider_LessThanOrEqualToOperand {
            get {
                return ResourceManager.GetString("UltraGridFilterUIProvider_LessThanOrEqualToOperand", resourceCulture);
            }
        }
    }
}
