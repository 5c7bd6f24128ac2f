/*
 * Kinds of measure a unit can have; only counting exists.
 */
namespace Rose.Common.BusinessLayer.Enums
{
    public enum MeasureType
    {
        Count
    }
}
