/*
 * Priority constants: PRIO_ACTIVE is zero and PRIO_BACKUP is 100000.
 */
namespace NMDB {
public enum MultisiteRedundancyPrio
{
  PRIO_ACTIVE = 0,
  PRIO_BACKUP = 100000  // MsltRedundancyPrioFlagBACKUP
}
}
