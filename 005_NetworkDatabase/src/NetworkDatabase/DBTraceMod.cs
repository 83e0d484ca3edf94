/*
 * Commits through the base transaction with SCP_ACK_AFTER_MULTISHOT always added, plus
 * SCP_MULTISHOT by default, and reads Id from the native object behind _pMod.
 */
using ServerCallProperty = NMDB.SCP;

namespace NMDB
{
    public partial class DBTraceMod : DBTransaction
    {
        unsafe private CINEMA.DBTraceMod* _pMod;

        public override void commit()
        {
            base.commit(ServerCallProperty.SCP_MULTISHOT | ServerCallProperty.SCP_ACK_AFTER_MULTISHOT);
        }

        public override void commit(ServerCallProperty server_call_property)
        {
            // Caller flags are OR-ed, so they cannot drop the ack.
            base.commit(server_call_property | ServerCallProperty.SCP_ACK_AFTER_MULTISHOT);
        }

        unsafe public int Id { get { return CINEMA.DBTraceMod.GetId(_pMod); } }
    }
}
