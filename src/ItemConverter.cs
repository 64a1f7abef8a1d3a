using System;
using System.Globalization;
using System.Windows.Data;
using Telerik.Windows.Controls;

namespace CellTemplateProblem
{
    /// <summary>
    /// Converts a row's Id for the column given as parameter, and an edited cell back to its Id.
    /// </summary>
    class ItemConverter : IValueConverter
    {
        /// <summary>
        /// Joins the Id with the column's Tag: Id "3" in Column2 gives "3:2".
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return new CombinedItem { SomeProperty = value + ":" + ((GridViewDataColumn)parameter).Tag };
        }

        /// <summary>
        /// Returns what stands before the ":" of the edited text, the row's new Id.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ((string)value).Split(':')[0];
        }
    }
}
