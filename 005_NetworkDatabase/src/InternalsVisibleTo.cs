// 007's native side reaches the server state behind a server's access point.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SharedBufferAdapters")]
