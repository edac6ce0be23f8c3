/*
 * Open-option codes: none 0, read-only 4, append-only 8, each a distinct bit.
 */
namespace TalsaZa
{
    public enum dbOpenOptionsConstants
    {
        DB_OPENOPTIONS_APPENDONLY = 8,
        DB_OPENOPTIONS_NONE = 0,
        DB_OPENOPTIONS_READONLY = 4
    }
}
