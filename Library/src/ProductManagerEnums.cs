namespace Zalrivex.Skyline.Library
{
    /// <summary>
    /// Kinds of parts, controls and elements of the product builder. The names are read from the
    /// product XML and the product tables with Enum.Parse, ignoring case.
    /// </summary>
    public class ProductManagerEnums
    {
        public enum PartType
        {
            Body,
            Cover,
            PageSection
        }

        public enum ElementType
        {
            None,
            FoldSheetLayout,
            FoldingStops,
            FoldingType,
            SelectablePath
        }

        public enum ControlType
        {
            ActionButtons,
            ComboBox,
            DropDown,
            DropDownList,
            Label,
            PARENT,
            Parent,
            RadioButton,
            Slider
        }

        public enum ControlGroupType
        {
        }
    }
}
