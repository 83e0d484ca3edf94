/*
 * Subsystem identifiers with explicit, gapped values listed out of numeric order; every value is
 * distinct, so no two names share a number.
 */
namespace NMDB {
public enum EV_SYSTEM
{
	COMMUNICATION_SERVER	=	0,
	NETWORKMANAGER	=	1,
	DISCOVERY		=	10,
	TOPMAN			=	12,
	BROWSE			=	14,
	DBSERVER		=	17,
	HREQUEST    =  44,
	TRAP        = 16,
	EVENT       = 58, // EventServer
	SCHEDULE    = 50,
	MULTISITE   = 51,
  POLL        = 57,
  IDMAILDISP  = 64,
  NMMAILDISP  = 65,
  MMPAGERDISP = 66,
  HDCALLDISP  = 67,
  CCRDISP     = 68,
  PROVISIONING= 40,
  TGBSMSVC    = 108
}
}
