// A plain stand-in for the Infragistics controls namespace: the program imports it and calls
// nothing in it, so this empty type only makes the namespace exist.
namespace Infragistics.Windows.Controls
{
    internal static class Placeholder
    {
    }
}
