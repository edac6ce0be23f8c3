/*
 * Two locking-mode codes as plain ints: optimistic 0, pessimistic 1.
 */
namespace TalsaZa
{
    public enum dbLockingModeConstants
    {
        DB_LOCKINGMODE_OPTIMISTIC = 0,
        DB_LOCKINGMODE_PESSIMISTIC = 1
    }
}
