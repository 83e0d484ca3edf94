namespace NMDB {
/// <summary>
/// Export lifecycle. READY leads to DELETE, then MOVE. IGNORED stands apart from that sequence.
/// </summary>
public enum MultisiteExportState
{
  MES_NONE    = 0,    // Export not used yet
  MES_READY   = 0x01, // Ready for transfer
  MES_DELETE  = 0x02, // Transfer done, ready for deletion
  MES_MOVE    = 0x03, // Transfer done and deleted from export DB
  MES_IGNORED = 0x04, // Export deactivated (Backup system with "Move data" deactivated)
}
}
