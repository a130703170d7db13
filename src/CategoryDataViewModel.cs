/*
 * Exposes a list of CategoryData rows for binding; the ObservableCollection itself reports each
 * add or removal, so rows added later appear without this class raising anything.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WpfApplication1
{
    public class CategoryDataViewModel : INotifyPropertyChanged
    {
        public ObservableCollection<CategoryData> CategoricalDatas { get; set; }


        public CategoryDataViewModel()
        {

            CategoricalDatas = new ObservableCollection<CategoryData>();

        }


        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
