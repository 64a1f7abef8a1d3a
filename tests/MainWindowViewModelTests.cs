/*
 * Checks MainWindowViewModel: a new instance must list eleven rows with Ids 0 through 10 in order,
 * and assigning RowItems must raise PropertyChanged only when a different collection instance is
 * assigned.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xunit;

namespace CellTemplateProblem
{
    /// <summary>
    /// The rows that the grid shows, and the notice that hands a replaced collection on to it.
    /// </summary>
    public class MainWindowViewModelTests
    {
        [Fact]
        public void SuppliesElevenRowsWithIdsZeroToTenInOrder()
        {
            var viewModel = new MainWindowViewModel();

            // Ids are compared as strings and in sequence, so "0", "1", …, "10" must appear in
            // exactly that order.
            Assert.Equal(Enumerable.Range(0, 11).Select(i => i.ToString()), viewModel.RowItems.Select(row => row.Id));
        }

        [Fact]
        public void ReplacingRowItemsNotifiesOnceAndTheSameCollectionNotAtAll()
        {
            var viewModel = new MainWindowViewModel();
            var changed = new List<string>();
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Reassigning the very same instance must leave the recorded names empty.
            viewModel.RowItems = viewModel.RowItems;
            Assert.Empty(changed);

            viewModel.RowItems = new ObservableCollection<RowItem>();
            Assert.Equal(new[] { "RowItems" }, changed);
        }
    }
}
