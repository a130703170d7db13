// Stand-in for the third-party data grid control library (no registry serves it): only the
// members that src/ uses. Each item of DataSource is one selectable row whose cells, one per
// public property, sit side by side in a CardPanel and follow PropertyChanged through bindings.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Infragistics.Windows.Controls;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// Setting DataSource forwards the new value straight to ItemsSource. Each row's container is a
    /// DataRecordPresenter, which is given a fresh one-row CardPanel of cells every time it is
    /// prepared for an item.
    /// </summary>
    public class XamDataGrid : ListBox
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            "DataSource", typeof(IEnumerable), typeof(XamDataGrid),
            new PropertyMetadata(null, (d, e) => ((XamDataGrid)d).ItemsSource = (IEnumerable)e.NewValue));

        public XamDataGrid()
        {
            HorizontalContentAlignment = HorizontalAlignment.Stretch;
        }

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
            CardPanel cells = new CardPanel();
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(item))
            {
                TextBlock cell = new TextBlock { Margin = new Thickness(2, 0, 2, 0) };
                cell.SetBinding(TextBlock.TextProperty, new Binding(property.Name) { Source = item });
                cells.Children.Add(cell);
            }
            ((DataRecordPresenter)element).Content = cells;
        }
    }

    public class DataRecordPresenter : ListBoxItem
    {
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class SelectedItemsChangingEventArgs : EventArgs
    {
    }
}

namespace Infragistics.Windows.Controls
{
    public class CardPanel : UniformGrid
    {
        public CardPanel()
        {
            Rows = 1;
            Background = Brushes.Transparent;
        }
    }
}
