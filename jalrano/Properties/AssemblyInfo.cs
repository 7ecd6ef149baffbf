using System.Runtime.CompilerServices;

// The tests call the program's internal data classes.
[assembly: InternalsVisibleTo("Tests")]
// The report library (ShopReporting) calls GetData and PublicVars.
[assembly: InternalsVisibleTo("ShopReporting")]
