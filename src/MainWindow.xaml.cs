/*
 * Code-behind for the main window: a preview mouse handler swallows left presses that land
 * directly on a CardPanel, and a button click appends sample rows to the view model held in the
 * grid's DataContext, which must already be a CategoryDataViewModel when the button is clicked.
 */
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;

namespace WpfApplication1
{
    /// <summary>
    ///     Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void DP_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // OriginalSource is the innermost element that was hit; the cast throws if it is not a
            // DependencyObject.
            DependencyObject dep = (DependencyObject)e.OriginalSource;

            // The exact type test ignores subclasses, and a press on a child inside the panel has
            // that child as its source, so only presses on the panel's own surface are swallowed.
            if (dep.GetType() == typeof(Infragistics.Windows.Controls.CardPanel))
            {
                // Marking the tunneling preview event handled stops the matching bubbling
                // MouseLeftButtonDown from reaching handlers that do not ask for handled events.
                e.Handled = true;
            }
        }

        private void XamDataGrid_SelectedItemsChanging(object sender, SelectedItemsChangingEventArgs e)
        {
            
        }

        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            // A DataContext of another type makes this cast throw; a null one makes the next line
            // throw.
            CategoryDataViewModel vm = (CategoryDataViewModel) XamDataGrid.DataContext;

            // Each Add raises CollectionChanged, so the grid gains rows one at a time; these nine
            // rows are added four times, 36 new instances per click, and since nothing clears the
            // list a second click leaves 72.
            vm.CategoricalDatas.Add(new CategoryData("Item 1", -15.45, 10));
            vm.CategoricalDatas.Add(new CategoryData("Item 2", 12.47, 12));
            vm.CategoricalDatas.Add(new CategoryData("Item 3", -2, 5));
            vm.CategoricalDatas.Add(new CategoryData("Item 4", 11.055, 100));
            vm.CategoricalDatas.Add(new CategoryData("NewItem", 21, 43));
            vm.CategoricalDatas.Add(new CategoryData("Item", 2, 100));
            vm.CategoricalDatas.Add(new CategoryData("ABC", -15.45, 763));
            vm.CategoricalDatas.Add(new CategoryData("Category", 47.347, 27));
            vm.CategoricalDatas.Add(new CategoryData("1234", 11.23, 45));

            vm.CategoricalDatas.Add(new CategoryData("Item 1", -15.45, 10));
            vm.CategoricalDatas.Add(new CategoryData("Item 2", 12.47, 12));
            vm.CategoricalDatas.Add(new CategoryData("Item 3", -2, 5));
            vm.CategoricalDatas.Add(new CategoryData("Item 4", 11.055, 100));
            vm.CategoricalDatas.Add(new CategoryData("NewItem", 21, 43));
            vm.CategoricalDatas.Add(new CategoryData("Item", 2, 100));
            vm.CategoricalDatas.Add(new CategoryData("ABC", -15.45, 763));
            vm.CategoricalDatas.Add(new CategoryData("Category", 47.347, 27));
            vm.CategoricalDatas.Add(new CategoryData("1234", 11.23, 45));

            vm.CategoricalDatas.Add(new CategoryData("Item 1", -15.45, 10));
            vm.CategoricalDatas.Add(new CategoryData("Item 2", 12.47, 12));
            vm.CategoricalDatas.Add(new CategoryData("Item 3", -2, 5));
            vm.CategoricalDatas.Add(new CategoryData("Item 4", 11.055, 100));
            vm.CategoricalDatas.Add(new CategoryData("NewItem", 21, 43));
            vm.CategoricalDatas.Add(new CategoryData("Item", 2, 100));
            vm.CategoricalDatas.Add(new CategoryData("ABC", -15.45, 763));
            vm.CategoricalDatas.Add(new CategoryData("Category", 47.347, 27));
            vm.CategoricalDatas.Add(new CategoryData("1234", 11.23, 45));

            vm.CategoricalDatas.Add(new CategoryData("Item 1", -15.45, 10));
            vm.CategoricalDatas.Add(new CategoryData("Item 2", 12.47, 12));
            vm.CategoricalDatas.Add(new CategoryData("Item 3", -2, 5));
            vm.CategoricalDatas.Add(new CategoryData("Item 4", 11.055, 100));
            vm.CategoricalDatas.Add(new CategoryData("NewItem", 21, 43));
            vm.CategoricalDatas.Add(new CategoryData("Item", 2, 100));
            vm.CategoricalDatas.Add(new CategoryData("ABC", -15.45, 763));
            vm.CategoricalDatas.Add(new CategoryData("Category", 47.347, 27));
            vm.CategoricalDatas.Add(new CategoryData("1234", 11.23, 45));

        }
    }
}
