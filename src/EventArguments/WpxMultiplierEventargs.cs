/*
 * Declares an empty internal class with no fields, members or constructor logic.
 */
namespace OZ_Contest.EventArguments
{
    class WpxMultiplierEventargs
    {
    }
}
