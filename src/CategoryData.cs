/*
 * Holds one row of category data, a label plus two numbers, and raises PropertyChanged only when a
 * setter stores a value that differs from the current one. Count and Count2 through Count7 all
 * read and write the same count field, and each of their setters announces the change under the
 * name "Count", so bound views learn of a change made through any of them only via Count.
 */
using System.ComponentModel;

namespace WpfApplication1
{
    public class CategoryData : INotifyPropertyChanged
    {
        private string category;

        public string Category
        {
            get { return category; }
            set
            {
                if (category != value)
                {
                    category = value;
                    OnPropertyChanged("Category");
                }
            }
        }

        private double value;

        public double Value
        {
            // Inside a getter there is no implicit value parameter, so the bare name here is the
            // field.
            get { return value; }
            set
            {
                // In the setter the implicit value parameter hides the field, so this.value is
                // needed to reach the stored double; without it the parameter would be compared
                // with itself.
                if (this.value != value)
                {
                    this.value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        private double count;

        public double Count
        {
            get { return count; }
            set
            {
                // Doubles compare with !=, so assigning NaN counts as a change every time and
                // raises the event again, since NaN never equals itself.
                if (count != value)
                {
                    count = value;
                    OnPropertyChanged("Count");
                }
            }
        }

        public double Count2
        {
            get { return count; }
            set
            {
                if (count != value)
                {
                    count = value;
                    OnPropertyChanged("Count");
                }
            }
        }

        public double Count3
        {
            get { return count; }
            set
            {
                if (count != value)
                {
                    count = value;
                    OnPropertyChanged("Count");
                }
            }
        }

        public double Count4
        {
            get { return count; }
            set
            {
                if (count != value)
                {
                    count = value;
                    OnPropertyChanged("Count");
                }
            }
        }

        public double Count5
        {
            get { return count; }
            set
            {
                if (count != value)
                {
                    count = value;
                    OnPropertyChanged("Count");
                }
            }
        }

        public double Count6
        {
            get { return count; }
            set
            {
                if (count != value)
                {
                    count = value;
                    OnPropertyChanged("Count");
                }
            }
        }

        public double Count7
        {
            get { return count; }
            set
            {
                if (count != value)
                {
                    count = value;
                    OnPropertyChanged("Count");
                }
            }
        }



        public CategoryData(string category, double value, double count)
        {
            Category = category;
            Value = value;
            // Setting Count stores the number, and Count2 through Count7 then find it equal and
            // skip: for count 10 the field goes from 0 to 10 once. A count of 0 matches the
            // default, so nothing is stored. No handler can be attached yet, so none of this
            // raises an event.
            Count = count;
            Count2 = count;
            Count3 = count;
            Count4 = count;
            Count5 = count;
            Count6 = count;
            Count7 = count;
        }


        private void OnPropertyChanged(string propertyName)
        {
            // Skips raising when no handler is attached.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
