// The editor's panes are internal; the test project opens them as the editor does.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Apps.Tests")]
