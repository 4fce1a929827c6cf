// A plain stand-in for the Infragistics utilities: only the ancestor search that the program calls.
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Windows
{
    public static class Utilities
    {
        /// <summary>
        /// Walks up the visual tree from element, itself included, to the nearest element of the
        /// given type; null when there is none. The stand-in gives the last argument no meaning.
        /// </summary>
        public static DependencyObject GetAncestorFromType(DependencyObject element, Type type, bool option)
        {
            DependencyObject current = element;
            while (current != null && !type.IsInstanceOfType(current))
            {
                current = VisualTreeHelper.GetParent(current);
            }
            return current;
        }
    }
}
