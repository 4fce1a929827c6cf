/*
 * Applies MetroDarkTheme at startup and moves grid items on drop. The handler climbs from the drag
 * source and the drop target to their record presenters, then moves the dragged item from its
 * grid's source list into the other grid's list at the target row's index.
 */
using Infragistics.DragDrop;
using Infragistics.Themes;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using System.Collections;
using System.Windows;

namespace RallaRio
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            Infragistics.Themes.ThemeManager.ApplicationTheme = new MetroDarkTheme();
        }

        private void DragSource_Drop(object sender, DropEventArgs e)
        {
            var DragRecord = (Utilities.GetAncestorFromType(e.DragSource, typeof(DataRecordPresenter), false) as DataRecordPresenter).Record as DataRecord;
            var DropRecord = (Utilities.GetAncestorFromType(e.DropTarget, typeof(DataRecordPresenter), false) as DataRecordPresenter).Record as DataRecord;
            // A drop within the same grid changes nothing.
            if (DragRecord.DataPresenter != DropRecord.DataPresenter)
            {
                // A drop on the row at index 2 inserts the item at 2, pushing that row down.
                int dropindex = DropRecord.DataItemIndex;
                // Both data sources are the model's collections, so the grids follow the move.
                ((IList)DragRecord.DataPresenter.DataSource).Remove(DragRecord.DataItem);
                ((IList)DropRecord.DataPresenter.DataSource).Insert(dropindex, DragRecord.DataItem);
            }
        }
    }
}
