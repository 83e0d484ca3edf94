namespace NMDB {
/// <summary>
/// Group type flags as bits. NONE is 0.
/// </summary>
public enum GFT //Group FlagsType
{
	NONE		=	0x00000000,
  CLOUD		=	0x00000001,
}
}
