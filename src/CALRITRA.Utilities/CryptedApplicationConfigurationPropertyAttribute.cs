using System;

namespace CALRITRA.Utilities

{
    /// <summary>
    /// Attribut permettant de marquer les propriétés de la configuration dont la valeur doit pouvoir être cryptée.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public sealed class CryptedApplicationConfigurationPropertyAttribute : Attribute
    {
        #region Constructeur

        /// <summary>
        /// Only string properties are encrypted, and each also needs the indexed attribute to be
        /// restored and loaded.
        /// </summary>
        public CryptedApplicationConfigurationPropertyAttribute()
        {
        }
        #endregion
    }
}
