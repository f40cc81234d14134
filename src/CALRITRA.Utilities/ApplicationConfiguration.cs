/*
 * Persists an application's settings object as XML beside the executable, reading and writing its
 * public properties through the XML serializer. Each constructor registers the new object as the
 * shared instance that Instance returns. Properties carrying the indexed attribute can be read and
 * written by name through the indexer and are listed by GetEnumerator; Load copies only those from
 * the deserialized copy into this object. String properties also carrying the crypted attribute
 * are encrypted just for the write in Save and decrypted while Load copies them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace CALRITRA.Utilities
{
    /// <summary>
    /// Classe de gestion des configurations des applications.
    /// </summary>
    [XmlTypeAttribute("CALRITRA.Utilities.ApplicationConfiguration")]
    public class ApplicationConfiguration
    {
        /// <summary>
        /// Le dernier numéro de série attribué à une configuration.
        /// </summary>
        private static int lastSerialNumber;

        /// <summary>
        /// Stocke l'instance de cette classe dans le contexte de l'application.
        /// </summary>
        protected static object instance;

        /// <summary>
        /// L'intitulé de la configuration.
        /// </summary>
        private string caption;

        /// <summary>
        /// Le numéro de série de cette configuration.
        /// </summary>
        private int serialNumber;

        /// <summary>
        /// Le chemin et le nom du fichier de stockage de la configuration.
        /// </summary>
        private string filePath ;

        /// <summary>
        /// Constructeur de configuration vide.
        /// </summary>
        public ApplicationConfiguration()
        {
            this.initialiser();
        }

        /// <summary>
        /// Constructeur de configuration.
        /// </summary>
        /// <param name="caption">L'intitulé de la configuration.</param>
        public ApplicationConfiguration(string caption)
        {
            this.initialiser();

            this.caption = caption;
        }
 
        /// <summary>
        /// Initialisation d'une configuration.
        /// </summary>
        private void initialiser()
        {
            // The static counter gives each object a distinct, increasing serial, including the
            // temporary objects the serializer builds during Load; for example the third object
            // created gets 3.
            this.serialNumber = ++ApplicationConfiguration.lastSerialNumber;
            // For an executable at C:\App\prog.exe the default store is
            // C:\App\prog.exe.configuration.
            this.filePath = Application.ExecutablePath + ".configuration";

            // The most recently constructed object becomes the shared instance, so creating a
            // derived configuration replaces the one Instance returns.
            ApplicationConfiguration.instance = this;
        }

        #region Propriétés indexées

        /// <summary>
        /// Excluded from XML so the serializer does not try to treat the indexer as data.
        /// </summary>
        [XmlIgnore]
        public object this[string key]
        {
            get
            {
                // Matches a public property by exact, case-sensitive name that carries exactly the
                // indexed attribute type; a property that exists without the attribute is treated
                // like an unknown name.
                PropertyInfo info = this.GetType().GetProperties().Where
                                    (
                                        p => p.Name == key && 
                                             p.GetCustomAttributes(typeof(IndexedApplicationConfigurationPropertyAttribute), false).Where
                                             (
                                                 a => a.GetType() == typeof(IndexedApplicationConfigurationPropertyAttribute)
                                             ).SingleOrDefault() != null
                                    ).SingleOrDefault();
                
                if (info != null)
                {
                    return info.GetValue(this, new object[] { });
                }
                else
                {
                    // Unknown or unmarked names throw here, so callers such as Save and Load rely
                    // on every name they pass being an indexed property.
                    throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                PropertyInfo info = this.GetType().GetProperties().Where
                (
                    p => p.Name == key && 
                         p.GetCustomAttributes(typeof(IndexedApplicationConfigurationPropertyAttribute), false).Where
                         (
                             a => a.GetType() == typeof(IndexedApplicationConfigurationPropertyAttribute)
                         ).SingleOrDefault() != null
                ).SingleOrDefault();

                if (info != null)
                {
                    // A matching property without a setter makes SetValue throw rather than being
                    // skipped.
                    info.SetValue(this, value, new object[] { });
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }
        
        /// <summary>
        /// Yields property names, not values, which lets foreach walk a configuration and look each
        /// value up through the indexer, as Load does.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            IEnumerable<PropertyInfo> properties = this.GetType().GetProperties().Where
            (
                    p => p.GetCustomAttributes(typeof(IndexedApplicationConfigurationPropertyAttribute), false).Where
                    (
                        a => a.GetType() == typeof(IndexedApplicationConfigurationPropertyAttribute)
                    ).SingleOrDefault() != null
            );
            
            foreach (PropertyInfo p in properties)
            {
                yield return p.Name ;
            }
        }
        #endregion

        /// <summary>
        /// L'intitulé de la configuration.
        /// </summary>
        [IndexedApplicationConfigurationProperty()]
        [Category("Configuration")]
        [DisplayName("1 - Intitulé")]
        [Description("Intitulé de la configuration.")]
        public string Caption
        {
            get { return this.caption; }
            set { this.caption = value; }
        }
        
        /// <summary>
        /// Le numéro de série de cette configuration.
        /// </summary>
        [Browsable(false)]
        public int SerialNumber
        {
            // With no setter, the XML serializer skips this property, so the serial is never
            // stored and is always recomputed on construction.
            get { return this.serialNumber; }
        }

        /// <summary>
        /// Le nom du fichier de stockage de la configuration.
        /// </summary>
        [IndexedApplicationConfigurationProperty()]
        [Category("Configuration")]
        [DisplayName("2 - Fichier de stockage")]
        [ReadOnly(true)]
        [Description("Chemin complet et nom du fichier de stockage de la configuration.")]
        public string FilePath
        { 
            get { return this.filePath; } 
            // The ReadOnly attribute only restricts editing in a property grid; the setter keeps
            // the path serializable and settable through the indexer.
            set { this.filePath = value; }
        } 

        /// <summary>
        /// Instance de cette classe.
        /// </summary>
        [XmlIgnore]
        public static ApplicationConfiguration Instance
        {
            get
            {
                // Lazily creates a base configuration only when no constructor has run yet;
                // otherwise the last constructed object is returned.
                if (ApplicationConfiguration.instance == null)
                {
                    ApplicationConfiguration.instance = new ApplicationConfiguration();
                }

                return (ApplicationConfiguration)ApplicationConfiguration.instance;
            }
        }

        /// <summary>
        /// Sauvegarde de la configuration.
        /// </summary>
        /// <returns>Un booléen indiquant si la sauvegarde s'est bien passée.</returns>
        public virtual bool Save()
        {
            // Stays true; any failure to open the file or serialize surfaces as an exception
            // instead of a false result.
            bool resultat = true;

            XmlSerializer serialiseur;
            TextWriter fluxEcriture = null;
            Dictionary<string, string> proprietesCryptees = new Dictionary<string, string>();

            // On extrait les propriétés cryptées :
            IEnumerable<PropertyInfo> proprietes = this.GetType().GetProperties().Where
                                                  (
                                                    propriete => propriete.PropertyType == typeof(string) &&
                                                                 propriete.GetCustomAttributes(typeof(CryptedApplicationConfigurationPropertyAttribute), false).Length != 0
                                                  );

            foreach(PropertyInfo info in proprietes)
            {
                // The plain value is kept for restoration; concatenating with an empty string
                // turns null into "", so a null property comes back as an empty string after
                // saving.
                proprietesCryptees.Add(info.Name, info.GetValue(this, null) + "");
                // The object's own properties hold the encrypted text while it is serialized, so
                // the file never receives the plain values.
                info.SetValue(this, Cryptage.Proteger(info.GetValue(this, null)+""), null);
            }

            try
            {
                serialiseur = new XmlSerializer(this.GetType());
                fluxEcriture = new StreamWriter(this.filePath);
                serialiseur.Serialize(fluxEcriture, this);
            }
            finally
            {
                // On rétablit les propriétés cryptées :
                foreach(string nom in proprietesCryptees.Keys)
                {
                    // Restoration goes through the indexer, so every crypted property must also
                    // carry the indexed attribute or this throws; running in finally restores
                    // plain values even when serialization fails.
                    this[nom] = proprietesCryptees[nom];
                }

                if (fluxEcriture != null)
                {
                    fluxEcriture.Close();
                    fluxEcriture.Dispose(); 
                }
            }
            
            return resultat;
        }

        /// <summary>
        /// Chargement d'une configuration.
        /// </summary>
        /// <returns>Un booléen indiquant si le chargement s'est bien passé.</returns>
        public virtual bool Load()
        {
            // Reloads from the path currently held, which after a successful Load is the path last
            // read.
            return this.Load(this.filePath);
        }
        
        /// <summary>
        /// Chargement d'une configuration.
        /// </summary>
        /// <returns>Un booléen indiquant si le chargement s'est bien passé.</returns>
        public virtual bool Load(string filePath)
        {
            bool resultat = true;
 
            XmlSerializer serialiseur;
            FileStream fluxLecture = null;

            try
            {
                FileInfo fileInfo = new FileInfo(filePath);
                if (fileInfo.Exists)
                {
                    serialiseur = new XmlSerializer(this.GetType());
                    fluxLecture = fileInfo.OpenRead();
                    // DTDs are rejected and no external resources are resolved while parsing the
                    // file.
                    XmlReaderSettings parametresLecture = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    // Deserializing runs the parameterless constructor, which would make the
                    // throwaway object the shared instance; saving and restoring it keeps Instance
                    // pointing at the previous object.
                    object tmpInstance = ApplicationConfiguration.instance;
                    ApplicationConfiguration loadedConfiguration = (ApplicationConfiguration) serialiseur.Deserialize(XmlReader.Create(fluxLecture, parametresLecture)); 
                    ApplicationConfiguration.instance = tmpInstance;

                    // Only indexed properties are copied; other public properties read from the
                    // file stay in the throwaway object.
                    foreach (string p in loadedConfiguration)
                    {
                        // Names come from an object of the same runtime type, since the serializer
                        // was built from this.GetType(), so GetProperty finds each one.
                        if (this.GetType().GetProperty(p).PropertyType == typeof(string) && this.GetType().GetProperty(p).GetCustomAttributes(typeof(CryptedApplicationConfigurationPropertyAttribute), false).Length != 0)
                        {
                            // A stored value that cannot be Base64-decoded or decrypted comes back
                            // unchanged from Deproteger, so a file holding plain text for a
                            // crypted property still loads.
                            this[p] = (Cryptage.Deproteger(loadedConfiguration[p] + ""));
                        }
                        else
                        {
                            this[p] = loadedConfiguration[p];
                        }
                    }
                    
                    // FilePath was just copied from the file along with the other indexed
                    // properties; overwriting it with the path actually read makes the next Save
                    // write back to the same file.
                    this.filePath = filePath;
                }
                else
                {
                    // A missing file leaves every property as it was and reports false without
                    // throwing.
                    resultat = false;
                }
            }
            finally
            {
                // Runs whether or not deserialization throws; exceptions still propagate to the
                // caller after the stream is closed.
                if (fluxLecture != null)
                {
                    fluxLecture.Close();
                    fluxLecture.Dispose(); 
                }
            }            
            
            return resultat;
        }
    }
}
