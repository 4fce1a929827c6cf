// A plain stand-in for the Infragistics data grid: one row per item of its DataSource, each row
// showing its item's properties as text.
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public class XamDataGrid : ItemsControl
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            "DataSource", typeof(IEnumerable), typeof(XamDataGrid),
            new PropertyMetadata(null, (d, e) => ((XamDataGrid)d).ItemsSource = (IEnumerable)e.NewValue));

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new DataRecordPresenter();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            var row = (DataRecordPresenter)element;
            row.Record = new DataRecord(this, item);
            row.Content = string.Join("    ", item.GetType().GetProperties().Select(p => p.GetValue(item, null)));
        }
    }

    public class DataRecordPresenter : ContentControl
    {
        public DataRecord Record { get; internal set; }
    }

    public class DataRecord
    {
        internal DataRecord(XamDataGrid dataPresenter, object dataItem)
        {
            DataPresenter = dataPresenter;
            DataItem = dataItem;
        }

        public XamDataGrid DataPresenter { get; }

        public object DataItem { get; }

        /// <summary>
        /// The item's position in its grid's DataSource now (the grid's Items mirror it, unsorted),
        /// so it follows moves in the source.
        /// </summary>
        public int DataItemIndex
        {
            get { return DataPresenter.Items.IndexOf(DataItem); }
        }
    }
}
