/*
 * Import flags, one bit each from 0x01 to 0x80, so all of them fit in one byte.
 */
namespace NMDB {
public enum MultisiteActiveImport
{
  NONE      = 0x00, 
  NODE      = 0x01,
  ENODE     = 0x02,
  MAP       = 0x04,
  EMAP      = 0x08,
  TOPTREE   = 0x10,
  ETOPTREE  = 0x20,
  PERFCONF  = 0x40,
  EPERFCONF = 0x80
}
}
