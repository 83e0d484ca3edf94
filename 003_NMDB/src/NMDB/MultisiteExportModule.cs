/*
 * OEXP_ALL is -1, which has every bit set, so it includes any module flag.
 */
namespace NMDB {
public enum MultisiteExportModule
{
  OEXP_NONE         = 0,
  OEXP_PROV_SCRIPT  = 0x01,
  OEXP_ALL          = -1
}
}
