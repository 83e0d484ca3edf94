/*
 * Image formats numbered 0 to 7, with BMP as the zero default.
 */
namespace NMDB {
public enum ImageType
{
	BMP		=	0,
	JPG		=	1,
	PNG		=	2,
	EMF		=	3,
	WMF		=	4,
	GIF		=	5,
	TIFF	=	6,
	ICO		=	7
}
}
