/*
 * Declares an empty class; it has no fields, methods or state.
 */
namespace Zalrivex.Skyline.BusinessLayer.Helpers
{
    public class DirectoryHelper
    {
    }
}
