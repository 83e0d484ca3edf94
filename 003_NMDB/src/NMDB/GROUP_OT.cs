/*
 * Group object type codes with explicit values listed out of order; together the members cover
 * every number from 0 to 24.
 */
namespace NMDB {
public enum GROUP_OT
{
	NODE						=	0,
	SOFTWARE					=	1,
	SUBTYPE						=	3,
	/// <summary>
	/// HCONFIG and POLL are both 4, so they are the same value and one switch statement cannot use
	/// both as case labels.
	/// </summary>
	HCONFIG						=	4,
	POLL						=	4,
	ASSET_COSTCENTRE			=	2,
	ASSET_LOCATION				=	5,
	ASSET_DEPARTMENT			=	6,
	ASSET_CUSTOM				=	7,
	COMPANY_COSTCENTRE			=	8,
	COMPANY_LOCATION			=	9,
	COMPANY_DEPARTMENT			=	10,
	USERDATA_COSTCENTRE			=	11,
	USERDATA_LOCATION			=	12,
	USERDATA_DEPARTMENT			=	13,

  ASSET_SYSTEMGROUP			        =	14,
  ASSET_COMPONENTGROUP	        =	15,
  ASSET_COMPONENTTYPE			      =	16,

  MACRO                       = 17,
  MO_TEMPLATE                 = 18,
  NODE_TEMPLATE               = 19,
  PROVISIONING                = 20,
  CLASS_MENU                  = 21,
  CUSTOM_MENU                 = 22,
  ERMGROUP                    = 23,
	MO_TYPE												=	24
}
}
