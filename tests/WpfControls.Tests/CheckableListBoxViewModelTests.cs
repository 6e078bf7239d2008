/*
 * Checks that the checkable list view model applies its selection commands to every item and its
 * move commands to the current item. It counts DataChanged events to show that each command, or a
 * single checkbox change, reports exactly once. Make fills a fresh model with items in argument
 * order.
 */
using System.Linq;
using WelvaNia.MellaTor.WpfControls;
using Xunit;

namespace WpfControls.Tests
{
    public class CheckableListBoxViewModelTests
    {
        private static CheckableListBoxViewModel<string> Make(params string[] names)
        {
            var model = new CheckableListBoxViewModel<string>();
            foreach (var name in names)
            {
                model.AddItem(new SelectableItemViewModel<string>(name));
            }

            return model;
        }

        [Fact]
        public void SelectionCommandsChangeEveryItemAndReportOnce()
        {
            var model = Make("a", "b", "c");
            int changes = 0;
            model.DataChanged += (sender, e) => changes++;

            model.SelectNoneCommand.Execute(null);
            Assert.All(model.Items, x => Assert.False(x.IsSelected));
            // SelectNone clears all three items but raises DataChanged only once, not once per
            // item.
            Assert.Equal(1, changes);

            model.Items[1].IsSelected = true;
            Assert.Equal(2, changes);

            model.InvertSelectionCommand.Execute(null);
            // Inverting flips every flag: only item 1 was selected, so the result is true, false,
            // true.
            Assert.Equal(new[] { true, false, true }, model.Items.Select(x => x.IsSelected));
            Assert.Equal(3, changes);

            model.SelectAllCommand.Execute(null);
            Assert.All(model.Items, x => Assert.True(x.IsSelected));
            Assert.Equal(4, changes);
        }

        [Fact]
        public void TheCurrentItemMovesWithinTheList()
        {
            var model = Make("a", "b", "c");
            int changes = 0;
            model.DataChanged += (sender, e) => changes++;

            // The current item starts as the first one added, so it cannot move up.
            Assert.Equal("a", model.CurrentItem.Item);
            Assert.False(model.MoveUpCommand.CanExecute(null));

            model.MoveDownCommand.Execute(null);
            model.MoveDownCommand.Execute(null);
            // The current item travels with each move: a,b,c becomes b,a,c and then b,c,a, which
            // leaves it last, where MoveDown is disabled.
            Assert.Equal(new[] { "b", "c", "a" }, model.Items.Select(x => x.Item));
            Assert.False(model.MoveDownCommand.CanExecute(null));
            Assert.Equal(2, changes);

            model.MoveUpCommand.Execute(null);
            Assert.Equal(new[] { "b", "a", "c" }, model.Items.Select(x => x.Item));
            Assert.True(model.MoveDownCommand.CanExecute(null));
            Assert.Equal(3, changes);
        }
    }
}
