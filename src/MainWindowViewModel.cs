/*
 * Supplies the grid's rows: eleven items whose Id strings are 0 to 10, held in an observable
 * collection that raises a change notice when replaced.
 */
using System.Collections.ObjectModel;

using System.ComponentModel;





namespace CellTemplateProblem

{
    class MainWindowViewModel : INotifyPropertyChanged

    {

        private ObservableCollection<RowItem> _rowItems;



        public ObservableCollection<RowItem> RowItems

        {

            get { return _rowItems; }

            set

            {

                // Reassigning the same collection instance raises no notice.
                if (_rowItems == value) return;

                _rowItems = value;

                OnPropertyChanged("RowItems");

            }

        }



        public MainWindowViewModel()

        {

            RowItems = new ObservableCollection<RowItem>();

            // Adds rows with Id "0" through "10", eleven in all.
            for(int i = 0; i < 11; ++i)

                RowItems.Add(new RowItem { Id = i.ToString() });

        }



        public event PropertyChangedEventHandler PropertyChanged;



        private void OnPropertyChanged(string property)

        {

            // With no subscribers the event is null, so nothing is raised.
            if (PropertyChanged != null)

            {

                PropertyChanged(this, new PropertyChangedEventArgs(property));

            }

        }

    }



    class RowItem

    {

        public string Id { get; set; }

    }

}
