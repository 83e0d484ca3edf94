/*
 * PTP numbers SNMP through WMI implicitly from 0 to 11, while INVALID is pinned at int.MaxValue.
 */
namespace VELVENIA
{
    public enum PTP
    {
        SNMP,
        PING,
        TCP,
        HTTP,
        WINNET,
        STATISTIC,
        SEQUENCE,
        PROPERTIES,
        EXTERNAL,
        CONNECTOR,
        BSM,
        WMI,


        INVALID = int.MaxValue,
    }
}
