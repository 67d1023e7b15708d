// Stand-in for the Infragistics WinForms controls (Infragistics.Win): the shared appearance and enums.
namespace Infragistics.Win
{
    public class Appearance
    {
        public object Image { get; set; }
    }

    public enum AutoCompleteMode { Append, Suggest }

    public enum DefaultableBoolean { True, False }

    public enum UIElementBorderStyle { None, Etched }
}
