using System.Runtime.CompilerServices;

// The tests call the program's internal data classes.
[assembly: InternalsVisibleTo("Tests")]
