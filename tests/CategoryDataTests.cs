/*
 * Checks that CategoryData raises PropertyChanged, naming the property, only when a value really
 * changes. Checks that its numbered Count aliases all read and write one count and report it as
 * Count. Checks that the view model's CategoricalDatas sends an Add notification carrying each row
 * as it is added.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using WpfApplication1;
using Xunit;

public class CategoryDataTests
{
    /// <summary>
    /// The handler is attached before the list is returned, so only changes made after the call are
    /// logged, and the returned list keeps filling as events arrive.
    /// </summary>
    private static List<string> Record(CategoryData row)
    {
        List<string> raised = new List<string>();
        row.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
        return raised;
    }

    [Fact]
    public void SettersRaiseOnlyWhenTheValueChanges()
    {
        CategoryData row = new CategoryData("Item 1", -15.45, 10);
        List<string> raised = Record(row);

        row.Category = "Item 1";
        row.Value = -15.45;
        row.Count = 10;
        Assert.Empty(raised);

        row.Category = "ABC";
        row.Value = 2;
        row.Count = 5;
        Assert.Equal(new[] { "Category", "Value", "Count" }, raised);
        Assert.Equal(("ABC", 2.0, 5.0), (row.Category, row.Value, row.Count));
    }

    [Fact]
    public void CountAliasesShareCountAndRaiseCount()
    {
        CategoryData row = new CategoryData("Item", 2, 100);
        List<string> raised = Record(row);

        // Count5 = 43 changes the shared count and raises one Count event. Count2 = 43 then meets
        // an unchanged value, so the test expects exactly one entry.
        row.Count5 = 43;
        row.Count2 = 43;

        Assert.Equal(new[] { "Count" }, raised);
        Assert.All(new[] { row.Count, row.Count2, row.Count3, row.Count4, row.Count5, row.Count6, row.Count7 },
            count => Assert.Equal(43, count));
    }

    [Fact]
    public void ViewModelCollectionIsLiveAndReportsAddedRows()
    {
        CategoryDataViewModel vm = new CategoryDataViewModel();
        List<object> added = new List<object>();
        vm.CategoricalDatas.CollectionChanged += (sender, e) =>
        {
            Assert.Equal(NotifyCollectionChangedAction.Add, e.Action);
            added.AddRange(e.NewItems.Cast<object>());
        };

        CategoryData first = new CategoryData("Item 1", -15.45, 10);
        vm.CategoricalDatas.Add(first);
        // This row has the same values as the first but is a separate instance, so a count of 2
        // shows that equal rows are both kept.
        vm.CategoricalDatas.Add(new CategoryData("Item 1", -15.45, 10));

        Assert.Equal(2, vm.CategoricalDatas.Count);
        // The handler appends NewItems in the order the events arrive, so this equality checks
        // both rows and their insertion order.
        Assert.Equal(vm.CategoricalDatas, added);
        Assert.Same(first, added[0]);
    }
}
