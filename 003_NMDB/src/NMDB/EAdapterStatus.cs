/*
 * Adapter status codes: EAS_OK is zero, informational codes run 0x01 to 0x09, and error codes fall
 * in bands bounded by the _1ST_CRITICAL and _LST_CRITICAL members.
 */
namespace NMDB {
public enum EAdapterStatus
{
  EAS_OK = 0x00,

  EAS_INF_BSM_ADAPTER_STOPPED = 0x01,
  EAS_INF_BSM_ADAPTER_MODULE_LOAD = 0x02,
  EAS_INF_BSM_ADAPTER_INSTANTIATE = 0x03,
  EAS_INF_BSM_ADAPTER_INITIALIZE = 0x04,
  EAS_INF_BSM_ADAPTER_SHUTDOWN = 0x05,
  EAS_INF_BSM_ADAPTER_DATA_COLLECT = 0x09,

  /// <summary>
  /// Shares 0x0A with EAS_ERR_BSM_INTERNAL_HANDLING, so a range check starting at this bound
  /// includes that first error.
  /// </summary>
  EAS_ERR_BSM_1ST_CRITICAL      = 0x0A,

  EAS_ERR_BSM_INTERNAL_HANDLING	= 0x0A,
  EAS_ERR_BSM_ADAPTER_NO_LICENSE = 0x0B,
  EAS_ERR_BSM_ADAPTER_MODULE_MISSING = 0x0C,
  EAS_ERR_BSM_ADAPTER_MODULE_LOAD = 0x0D,
  EAS_ERR_BSM_ADAPTER_CREATE = 0x0E,
  EAS_ERR_BSM_ADAPTER_TYPE = 0x0F,
  EAS_ERR_BSM_ADAPTER_INIT = 0x10,
  EAS_ERR_BSM_ADAPTER_UNAVAILABLE = 0x11,
  EAS_ERR_BSM_ADAPTER_COMM_FAIL = 0x12,

  EAS_ERR_BSM_LST_CRITICAL = 0x1D,
  /// <summary>
  /// Equals EAS_ERR_ADAPTER_SVC_MALFUNCTION (0x1E); ToString on a shared value may return either
  /// name.
  /// </summary>
  EAS_ERR_ADAPTER_1ST_CRITICAL  = 0x1E,

  EAS_ERR_ADAPTER_SVC_MALFUNCTION = 0x1E,

  EAS_ERR_ADAPTER_MALFUNCTION	= 0x32,
  EAS_ERR_ADAPTER_LST_CRITICAL  = 0x45,

  /// <summary>
  /// Codes 0x46 to 0x48 lie above EAS_ERR_ADAPTER_LST_CRITICAL (0x45), outside both marked bands.
  /// </summary>
  EAS_ERR_TARGET_SYSTEM_UNREACHABLE	= 0x46,
  EAS_ERR_TARGET_SYSTEM_UNAVAILABLE	= 0x47,
  EAS_ERR_TARGET_SYSTEM_MALFUNCTION	= 0x48,
}
}
