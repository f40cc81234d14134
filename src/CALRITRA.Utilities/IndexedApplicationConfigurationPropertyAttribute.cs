using System;

namespace CALRITRA.Utilities 
{
    /// <summary>
    /// Attribut permettant de marquer les propriétés de la configuration qui pourront être visualisées et/ou modifiées à travers
    /// la Grille des propriétés.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public sealed class IndexedApplicationConfigurationPropertyAttribute : Attribute
    {
        #region Constructeur

        /// <summary>
        /// Marked properties are the only ones the indexer, enumeration, Save restoration and Load
        /// can read or write.
        /// </summary>
        public IndexedApplicationConfigurationPropertyAttribute()
        {
        }
        #endregion
    }
}
