/*
 * Enum with no named values; PersistentExposeToEditor stores one.
 */
namespace Battlehub.RTCommon
{
    public enum BoundsType
    {
    }
}
