/*
 * NONE, IMPORT and EXPORT take 0 to 2; after REMOTE_MASTER (4), RIMPORT and REXPORT become 5 and
 * 6.
 */
namespace NMDB {
public enum MultisiteObjectType
{
  NONE,
  IMPORT,
  EXPORT,
  REMOTE_MASTER = 4,
  RIMPORT,
  REXPORT,
}
}
