/*
 * Adapter kinds are numbered from zero in declaration order, so inserting one renumbers every
 * later member; AT_MAX_VALUE equals the count of members before it.
 */
namespace NMDB {
public enum EAdapterType
{
  AT_TEST_ONLY = 0,
  AT_AM,
  AT_ESX,
  AT_JMX,
  AT_E2E,
  AT_MS_SQL,
  AT_ORACLE,
  AT_SAP_RFC,
  AT_SAP_CCMS,
  AT_SQL,
  AT_SAP_CTRL,
  AT_XML,
  AT_SAP_LMDB,
  AT_SAP_GMP,
  AT_SAP_BYD,
  AT_FLUID_OP,
  AT_CITRIX_XEN,
  AT_SAP_BCP,
  AT_MS_EXCH2010,
  AT_LDAP,
  AT_SAP_BLD,
  AT_MAX_VALUE
}
}
