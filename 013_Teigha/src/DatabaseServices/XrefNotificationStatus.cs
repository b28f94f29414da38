/*
 * Five notification statuses, with None at 0 and the resolved variants at 1 to 4.
 */
namespace Teigha.DatabaseServices
{
  public enum XrefNotificationStatus
  {
    None = 0,
    ResolvedMatch = 1,
    ResolvedElsewhere = 2,
    ResolvedWithUpdate = 3,
    ResolvedUpdateAvailable = 4
  }
}
