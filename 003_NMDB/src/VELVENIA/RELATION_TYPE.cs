/*
 * Relation codes 1 through 43 each name an ordered pair of object kinds, and every code is
 * assigned explicitly, so stored numbers keep their meaning if members are reordered.
 */
namespace VELVENIA
{
   public enum RELATION_TYPE
    {
        PORT_MAC = 1,
        PORT_VLAN = 2,
        PORT_TRUNK = 3,
        PORT_INTERFACE = 4,
        PORT_IP = 5,
        PORT_ATM = 6,
        INTERFACE_MAC = 7,
        INTERFACE_IP = 8,
        INTERFACE_ATM = 9,
        TRUNK_VLAN = 10,
        TRUNK_INTERFACE = 11,
        TRUNK_MAC = 12,
        TRUNK_IP = 13,
        TRUNK_ATM = 14,
        INTERFACE_VLAN = 15,
        WLAN_VLAN = 16,
        WLAN_INTERFACE = 17,
        WLAN_IP = 18,
        WLAN_ATM = 19,
        WLAN_MAC = 20,
        TUNNEL_VLAN = 21,
        TUNNEL_INTERFACE = 22,
        TUNNEL_IP = 23,
        TUNNEL_ATM = 24,
        TUNNEL_MAC = 25,
        /// <summary>
        /// IPv6 pairings start at 26 instead of sitting beside the IP entries, so codes are not
        /// grouped by kind.
        /// </summary>
        PORT_IPV6 = 26,
        INTERFACE_IPV6 = 27,
        TRUNK_IPV6 = 28,
        WLAN_IPV6 = 29,
        TUNNEL_IPV6 = 30,
        PORT_MPLS = 31,
        TRUNK_MPLS = 32,
        INTERFACE_MPLS = 33,
        WLAN_MPLS = 34,
        TUNNEL_MPLS = 35,
        /// <summary>
        /// Each direction of a pairing gets its own code: PORT_TUNNEL is 36, TUNNEL_PORT is 37.
        /// </summary>
        PORT_TUNNEL = 36,
        TUNNEL_PORT = 37,
        TRUNK_TUNNEL = 38,
        TUNNEL_TRUNK = 39,
        WLAN_TUNNEL = 40,
        TUNNEL_WLAN = 41,
        VIRTUALFILER_VOLUME = 42,
        VOLUME_VIRTUALFILER = 43
    }
}
