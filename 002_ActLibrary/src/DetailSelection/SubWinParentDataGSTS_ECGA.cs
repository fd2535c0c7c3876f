/*
 * Declares an empty class with no properties or methods, so instances carry no data.
 */
namespace ActLibrary.DetailSelection
{
    public class SubWinParentDataGSTS_ECGA
    {

    }
}
