/*
 * Edit-mode codes: none 0, edit 1, add-new 2, declared in reverse order.
 */
namespace TalsaZa
{
    public enum dbEditModeConstants
    {
        DB_EDITMODE_ADDNEW = 2,
        DB_EDITMODE_EDIT = 1,
        DB_EDITMODE_NONE = 0
    }
}
