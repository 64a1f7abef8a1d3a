/*
 * Builds five grid columns in code when the window opens and binds the window to a new view model.
 * CreateColumns makes one Binding per column and stores it in the shared binding field. The two
 * template builders then copy that field through CloneBinding. So the field must be set before
 * either template method runs, and every column's cell template and edit template get the same
 * path, mode, converter and column parameter as its DataMemberBinding.
 */
using System;




using System.Windows;

using System.Windows.Controls;

using System.Windows.Data;

using System.Windows.Media;

using Telerik.Windows.Controls;



namespace CellTemplateProblem

{
    /// <summary>

    /// Interaction logic for MainWindow.xaml

    /// </summary>

    public partial class MainWindow : Window

    {

        /// <summary>
        /// Holds the binding built most recently by CreateColumns. CloneBinding reads it, so it is
        /// null, and cloning would throw, until the first loop pass.
        /// </summary>
        Binding binding = null;



        public MainWindow()

        {

            InitializeComponent();

            DataContext = new MainWindowViewModel();

            // Runs after InitializeComponent because it adds columns to grid, which the XAML load
            // creates.
            CreateColumns();

        }



        /// <summary>

        /// Creates the data columns

        /// </summary>

        private void CreateColumns()

        {

            // One converter instance serves all five columns; each binding tells them apart only
            // by its ConverterParameter.
            ItemConverter columnConverter = new ItemConverter();



            for (int i = 0; i < 5; ++i)

            {

                // Tag carries the column index, 0 to 4.
                var column = new GridViewDataColumn { Name = "Column" + i, Header = "Column" + i, Tag = i  };

                

                // Assigned to the field before the templates are built, since CloneBinding copies
                // from it.
                binding = new Binding("Id");

                binding.Mode = BindingMode.TwoWay;

                binding.Converter = columnConverter;

                binding.ConverterParameter = column;



                column.DataMemberBinding = binding;

                // Each template gets its own copy rather than the same Binding object, for example
                // column 2's copies use path Id, TwoWay, and column 2 as parameter.
                column.CellEditTemplate = CreateCellEditTemplate();

                column.CellTemplate = CreateCellTemplate();



                grid.Columns.Add(column);

            }

        }



        /// <summary>

        /// Clones the binding of the current data member binding of the RadGridViewColumn

        /// </summary>

        private Binding CloneBinding()

        {

            // Copies only converter, parameter, path and mode; any other binding setting keeps its
            // default.
            Binding cloneBinding = new Binding();

            cloneBinding.Converter = binding.Converter;

            cloneBinding.ConverterParameter = binding.ConverterParameter;

            cloneBinding.Path = binding.Path;

            cloneBinding.Mode = binding.Mode;

            return cloneBinding;

        }



        /// <summary>

        /// Creates a new cell edit template.

        /// </summary>

        private DataTemplate CreateCellEditTemplate()

        {

            // Edit template shows the value in a red TextBox.
            FrameworkElementFactory textEditFactory = new FrameworkElementFactory(typeof(TextBox));

            textEditFactory.SetValue(TextBox.ForegroundProperty, new SolidColorBrush(Colors.Red));

            textEditFactory.SetBinding(TextBox.TextProperty, CloneBinding());



            DataTemplate cellEditTemplate = new DataTemplate();

            cellEditTemplate.VisualTree = textEditFactory;

            // Sealing freezes the template so it cannot be changed after this point.
            cellEditTemplate.Seal();

            return cellEditTemplate;

        }



        /// <summary>

        /// Creates a new cell template.

        /// </summary>

        private DataTemplate CreateCellTemplate()

        {

            // Display template shows the value in a blue TextBlock.
            FrameworkElementFactory textBlockFactory = new FrameworkElementFactory(typeof(TextBlock));

            textBlockFactory.SetValue(TextBlock.ForegroundProperty, new SolidColorBrush(Colors.Blue));

            textBlockFactory.SetBinding(TextBlock.TextProperty, CloneBinding());



            DataTemplate cellTemplate = new DataTemplate();

            cellTemplate.VisualTree = textBlockFactory;

            cellTemplate.Seal();

            return cellTemplate;

        }

    }

}
