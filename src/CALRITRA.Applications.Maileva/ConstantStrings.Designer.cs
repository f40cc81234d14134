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
    internal class ConstantStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ConstantStrings() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CALRITRA.Applications.Maileva.ConstantStrings", typeof(ConstantStrings).Assembly);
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
        ///   Recherche une chaîne localisée semblable à {0} demande(s) archivée(s) dans le fichier {1}..
        /// </summary>
        internal static string ArchiveRequestsOK {
            get {
                return ResourceManager.GetString("ArchiveRequestsOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La connexion a échoué..
        /// </summary>
        internal static string ConnectionFailed {
            get {
                return ResourceManager.GetString("ConnectionFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La connexion a réussi..
        /// </summary>
        internal static string ConnectionSuccessful {
            get {
                return ResourceManager.GetString("ConnectionSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le journal affiché va être remplacé. Confirmez-vous le ch....
        /// </summary>
        internal static string DoYouConfirmDeleteDownloadAndUpdateLog {
            get {
                return ResourceManager.GetString("DoYouConfirmDeleteDownloadAndUpdateLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La structure de suivi des opérations Maileva est introuva....
        /// </summary>
        internal static string DoYouConfirmInitializationDataBaseMaileva {
            get {
                return ResourceManager.GetString("DoYouConfirmInitializationDataBaseMaileva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmez-vous le verrouillage de la demande {0} ?.
        /// </summary>
        internal static string DoYouConfirmLockRequest {
            get {
                return ResourceManager.GetString("DoYouConfirmLockRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmez-vous le déverrouillage de la demande {0} ?.
        /// </summary>
        internal static string DoYouConfirmUnlockRequest {
            get {
                return ResourceManager.GetString("DoYouConfirmUnlockRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;application ne peut être quittée pendant la récupératio....
        /// </summary>
        internal static string QuitImpossible {
            get {
                return ResourceManager.GetString("QuitImpossible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} demande(s) restaurée(s) depuis le fichier {1}..
        /// </summary>
        internal static string RestoreRequestsOK {
            get {
                return ResourceManager.GetString("RestoreRequestsOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le journal a été sauvegardé..
        /// </summary>
        internal static string SaveDownloadAndUpdateLogOK {
            get {
                return ResourceManager.GetString("SaveDownloadAndUpdateLogOK", resourceCulture);
            }
        }
    }
}
