/*
 * Each value's name becomes the base of its log and config file names.
 */
namespace J790.Main
{
    public enum Module
    {
        j7983_lc,
        j7980
    }
}
