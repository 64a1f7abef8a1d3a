// Stand-in for Telerik's grid (RadGridView, GridViewDataColumn), which no package registry
// serves here: WPF's own DataGrid does the work, with only the members that the program uses.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A DataGrid that shows only the columns it is given.
    /// </summary>
    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            AutoGenerateColumns = false;
        }
    }

    /// <summary>
    /// A column whose cells show through CellTemplate and edit through CellEditTemplate.
    /// </summary>
    public class GridViewDataColumn : DataGridTemplateColumn
    {
        public string Name { get; set; }

        public object Tag { get; set; }

        public Binding DataMemberBinding { get; set; }

        public DataTemplate CellEditTemplate
        {
            get { return CellEditingTemplate; }
            set { CellEditingTemplate = value; }
        }
    }
}
