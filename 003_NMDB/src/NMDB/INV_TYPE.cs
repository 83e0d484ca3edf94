/*
 * Two types: INVSRV is zero and AGENT is two; the value one is skipped.
 */
namespace NMDB {
public enum INV_TYPE
{
  INVSRV = 0x00,
  AGENT =  0x02,
}
}
