using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Les informations générales relatives à un assembly dépendent de 
// l'ensemble d'attributs suivant. Changez les valeurs de ces attributs pour modifier les informations
// associées à un assembly.

// Vérifiez que les valeurs des attributs de l'assembly sont correctes
[assembly: AssemblyTitle("FollowUpMailevaSendings")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Calritra Easter Island")]
[assembly: AssemblyProduct("FollowUpMailevaSendings")]
[assembly: AssemblyCopyright("Copyright © CalritraEasterIsland 2009")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// L'affectation de la valeur false à ComVisible rend les types de cet assembly non visibles
// par les composants COM.  Si vous devez accéder à un type dans cet assembly à partir de 
// COM, affectez la valeur true à l'attribut ComVisible sur ce type.
[assembly: ComVisible(false)]

// Le GUID suivant est pour l'ID de la typelib si ce projet est exposé à COM
[assembly: Guid("582c556d-57a2-4500-9abb-9fe7fc9980a2")]

// Les informations de version pour un assembly se composent des quatre valeurs suivantes :
//
//      Version principale
//      Version secondaire 
//      Numéro de build
//      Révision
//
[assembly: AssemblyVersion("1.1.12.426")]
[assembly: AssemblyFileVersion("1.1.12.426")]
