using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Selvetix.Finance.Tests")]
