// Lets the part's tests reach its internal classes.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("SafePlc.Tests")]
