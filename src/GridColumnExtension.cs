using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;

namespace RallaRio
{
    /// <summary>
    /// This class has only a parameterless constructor and holds no state.
    /// </summary>
    public class GridColumnExtension
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GridColumnExtension"/> class.
        /// </summary>
        public GridColumnExtension()
        {
        }
    }

}
