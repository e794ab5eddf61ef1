using System.Runtime.CompilerServices;

// The tests check the licence period and OEM constraint rules directly.
[assembly: InternalsVisibleTo("Installers.Tests")]
