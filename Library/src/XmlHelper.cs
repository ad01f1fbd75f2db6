namespace Zalrivex.Skyline.Library
{
    /// <summary>
    /// Helpers for the xpath settings (Xpaths.xml) used on JDF tickets.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>The placeholder in an xpath setting that stands for the id of the JDF part (body, cover, section).</summary>
        public const string PartIdPlaceHolder = "{PartId}";

        /// <summary>
        /// Puts the part id into the placeholders of an xpath setting, for example
        /// "/JDF/JDF[@ID='id_{PartId}']/..." with 100001 gives "/JDF/JDF[@ID='id_100001']/...".
        /// </summary>
        public static string ReplaceXmlPlaceHolders(string value, int partId)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            return value.Replace(PartIdPlaceHolder, partId.ToString());
        }
    }
}
