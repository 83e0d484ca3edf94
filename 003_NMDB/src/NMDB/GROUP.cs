namespace NMDB {
/// <summary>
/// Built-in group ids. ROOT is 0 and all others are negative, so they cannot collide with positive
/// ids.
/// </summary>
public enum GROUP
{
	ROOT = 0,
	CUSTOM = -1,
	COSTCENTRE = -2,
	FUNCTION = -3,
	HISTORY = -4,
	SOFTWARE = -5,
	FUNCTION_MO = -6,			    // MO Types
	CUSTOM_MO = -7,				    // MO Types
	SITE = -8,
	LOCATION = -9,
	DEPARTMENT = -10,
	PING_DEVICE = -11,
	ROUTER = -13,
	SWITCH = -17,
	/// <summary>
	/// Values are not sequential. HUB (-16) is listed after SWITCH (-17).
	/// </summary>
	HUB = -16,
  SYSTEMGROUP = -28,
  COMPONENTGROUP = -29,
  COMPONENTTYPE = -30,
  PROVISIONING = -31,
	BUSINESSVIEW = -36,
	UNASSIGNED = -37,
  FUNCTION_SITE = -38,  // for MO Functions
	/// <summary>
	/// DASHBOARD is -139 and sits out of order among the other ids.
	/// </summary>
	DASHBOARD = -139,
  UPLINK = -40,
  NEW_NODES = -76,
  SNMP = -77,
  WMI = -78,
  WBEM = -79,
  AUTHENTICATION = -84,
  PROTOCOL = -99,
  BV_MO_ELEMENT = -106,
  NET_MO_ELEMENT = -107,
  BV_NODE_ELEMENT = -108,
  SERVICETREE = -110,  // MO type groups
	VIRTUAL_SITES = -135,	// Virtual site groups
	MO_TYPES = -136,	// MO Types
	MO_CUSTOM_TYPES = -137,	// MO Types
  SYSTEM = -207,
  MONITORED_SERVERS = -222
}
}
