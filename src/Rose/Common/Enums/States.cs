/*
 * Marks whether a vendor item is written when its vendor saves.
 */
namespace Rose.Common.BusinessLayer.Enums
{
    public enum States
    {
        Unchanged,
        New
    }
}
