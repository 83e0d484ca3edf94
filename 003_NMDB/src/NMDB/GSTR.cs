/*
 * Setting identifiers numbered 1 to 8 in declaration order, with no gaps.
 */
namespace NMDB {
public enum GSTR
{
   EASYWEB                    = 1,
   INVENTORYWEB               = 2,
   INVENTORYPATH              = 3,
   INVENTORYPARAM             = 4,
   TRAPSRVCC_HOST             = 5,
   TRAPSRVCC_DEVICE           = 6,
   REDUNDANCY_NAME            = 7,
   SYSTEM_NAME                = 8
}
}
