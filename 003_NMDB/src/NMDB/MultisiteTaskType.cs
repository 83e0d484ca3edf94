/*
 * UPDATESYSTEM is 1; the data tasks use 0x64 to 0x66, that is 100 to 102.
 */
namespace NMDB {
public enum MultisiteTaskType
{
  NONE                  = 0,
  UPDATESYSTEM          = 0x001,
  IMPORTDATA            = 0x064,
  REMOVEDATA            = 0x065,
  RESTOREDATA           = 0x066
}
}
