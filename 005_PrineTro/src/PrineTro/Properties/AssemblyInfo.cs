using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Evnelia.Tests")]
