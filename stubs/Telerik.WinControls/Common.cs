// Stands in for the Telerik WinForms controls: the shared types (visibility, themes, message box, toggle state, event args).
using System;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    /// <summary>Keeps the theme name chosen for the application; the stand-in draws plain Windows Forms either way.</summary>
    public static class ThemeResolutionService
    {
        public static string ApplicationThemeName { get; set; }
    }

    public enum RadMessageIcon
    {
        None,
        Info,
        Question,
        Exclamation,
        Error
    }

    /// <summary>Modal message box, shown through the Windows Forms message box.</summary>
    public static class RadMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, ToMessageBoxIcon(icon));
        }

        private static MessageBoxIcon ToMessageBoxIcon(RadMessageIcon icon)
        {
            switch (icon)
            {
                case RadMessageIcon.Info: return MessageBoxIcon.Information;
                case RadMessageIcon.Question: return MessageBoxIcon.Question;
                case RadMessageIcon.Exclamation: return MessageBoxIcon.Exclamation;
                case RadMessageIcon.Error: return MessageBoxIcon.Error;
                default: return MessageBoxIcon.None;
            }
        }
    }

    /// <summary>The root element of a RadForm; ApplyShapeToControl is kept, the window keeps its plain shape.</summary>
    public class RadFormRootElement
    {
        public bool ApplyShapeToControl { get; set; }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState
    {
        Off,
        On,
        Indeterminate
    }
}

namespace Telerik.WinControls.UI
{
    public class StateChangedEventArgs : EventArgs
    {
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);
}

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
    }
}
