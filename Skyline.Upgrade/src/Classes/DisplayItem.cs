using System.Drawing;

namespace Skyline.Upgrade.Classes
{
    /// <summary>
    /// A progress report from the upgrade worker: the text and image to show on the task list
    /// item whose tag is Tag.
    /// </summary>
    public class DisplayItem
    {
        public string Text { get; set; }
        public int Tag { get; set; }
        public Image Image { get; set; }
    }
}
