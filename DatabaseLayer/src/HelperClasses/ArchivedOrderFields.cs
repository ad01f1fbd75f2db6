namespace Zalrivex.Skyline.DatabaseLayer.HelperClasses
{
    /// <summary>The archived jobs of a portal (no fields are read by any caller).</summary>
    public class ArchivedOrderFields
    {
    }
}
