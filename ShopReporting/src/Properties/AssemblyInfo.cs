using System.Runtime.CompilerServices;

// OrderTotals is internal; the example and the tests call it.
[assembly: InternalsVisibleTo("ShopReportingExample")]
[assembly: InternalsVisibleTo("Tests")]
