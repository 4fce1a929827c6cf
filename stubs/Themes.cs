// A plain stand-in for the Infragistics themes: it holds the theme that is set and draws none.
namespace Infragistics.Themes
{
    public static class ThemeManager
    {
        public static object ApplicationTheme { get; set; }
    }

    public class MetroDarkTheme
    {
    }
}
