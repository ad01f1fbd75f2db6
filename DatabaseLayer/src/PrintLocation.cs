namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// A print location of a print station.
    /// </summary>
    public class PrintLocation
    {
    }
}
