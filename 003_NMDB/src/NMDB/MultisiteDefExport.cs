namespace NMDB {
/// <summary>
/// Default export flags as bits, which can be combined.
/// </summary>
public enum MultisiteDefExport
{
  NONE        = 0x00,
  NODE_EVENT  = 0x01, // Default value in MS-database
  NODE_STATUS = 0x02,
  ALL_NODES   = 0x04
}
}
