namespace NMDB {
/// <summary>
/// Menu item kinds. The numbering has gaps at 3 to 9 and 19 to 29.
/// </summary>
public enum MenuType
{
	// Used from  Native-Menu:
	MENU = 0,
	POPUP       =   1,
	SEPARATOR	=	2,
	TABLE		=	10,
	EDIT        =   11,
	GRAPH		=	12,
	HISTORY     =   13,
	RUN			=	14,
	MACRO		=	15,
	SET			=	16, // Bsp Einstellungen: Polling defaults, Maximum rows
	SEQUENCE_TABLE	= 17,
	SEQUENCE_GRAPH	= 18,
	WRUN		= 30,
	WINSPIT		= 31,
	LIST		=	32, // Tolles Ding übergreifend, wie aktion: telnet
	CHART		= 33
}
}
