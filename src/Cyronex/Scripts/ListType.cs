/*
 * Declares the kinds of item and of list layout as enums with explicit integer values.
 */
namespace Cyronex.Scripts
{
    public enum ItemType
    {
        Div = 0,
        Link = 1
    }              

    // -----------------------------------
    // ListType
    // -----------------------------------
    public enum ListType
    {
        /// <summary>
        /// Grid is zero, so an unset ListType is Grid.
        /// </summary>
        Grid = 0,
        List = 1,
        Links = 2
    }              
}
