/*
 * Keeps a native server handle in an 8-byte native buffer that is allocated on the first
 * Initialize. Initialize copies the given handle into that buffer, and GetAp copies it out into a
 * caller's buffer. Disposal frees the server first, then runs the base disposal.
 */
using System.Collections.Generic;

namespace NMDB
{
    // Raw interface to server
    public partial class RemoteServer : Server
    {
        unsafe private Tools.NativeThread* _pServer;

        readonly Dictionary<int, Tools.RefCountedHandle> _ncmap = new Dictionary<int, Tools.RefCountedHandle>();

        void ReleaseServer()
        {
            FreeServer();
        }

        unsafe public void Initialize(Tools.NativeThread* pServer)
        {
            // Allocation happens once; later calls reuse the buffer and only overwrite its
            // contents.
            if (_pServer == null)
            {
                Tools.NativeThread* server = (Tools.NativeThread*)Tools.NativeBuffer.Allocate(8UL);
                if (server != null) Tools.NativeBuffer.Construct((Tools.NativeBuffer*)server, 0L);
                _pServer = server;
            }
            Tools.NativeBuffer.Assign((Tools.NativeBuffer*)_pServer, (Tools.NativeBuffer*)pServer);
        }

        unsafe public override void GetAp(void* ap)
        {
            Tools.NativeBuffer.Assign((Tools.NativeBuffer*)ap, (Tools.NativeBuffer*)_pServer);
        }

        protected override void Dispose(bool b)
        {
            if (b)
            {
                // The finally runs base disposal even if freeing the server throws; both branches
                // differ only in the flag passed.
                try
                {
                    ReleaseServer();
                }
                finally { base.Dispose(true); }
            }
            else
            {
                try
                {
                    ReleaseServer();
                }
                finally { base.Dispose(false); }
            }
        }
    }
}
