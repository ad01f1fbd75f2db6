namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// A type of item.
    /// </summary>
    public class ItemType
    {
    }
}
