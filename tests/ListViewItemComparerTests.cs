/*
 * Checks the comparer through a real ListView and directly: true sorts a column ascending, false
 * descending, an absent column compares equal, and a non-ListViewItem argument throws.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using StartupManager;
using Xunit;

public class ListViewItemComparerTests
{
    [Fact]
    public void SortsListViewRowsByColumn()
    {
        var view = new ListView();
        view.Items.AddRange(new[] { new ListViewItem(new[] { "b", "2" }), new ListViewItem(new[] { "a", "3" }), new ListViewItem(new[] { "c", "1" }) });
        // Reading Handle creates the native control; without it, assigning ListViewItemSorter
        // would leave Items unsorted.
        var handle = view.Handle;
        view.ListViewItemSorter = new ListViewItemComparer(0, true);
        Assert.Equal("abc", Column(view, 0));
        view.ListViewItemSorter = new ListViewItemComparer(1, false);
        Assert.Equal("321", Column(view, 1));
    }

    static string Column(ListView view, int col) =>
        string.Concat(view.Items.Cast<ListViewItem>().Select(item => item.SubItems[col].Text));

    [Fact]
    public void MissingColumnComparesEqualAndNonItemThrows()
    {
        var comparer = new ListViewItemComparer(3, true);
        // Neither item has a column 3, so 0 is expected.
        Assert.Equal(0, comparer.Compare(new ListViewItem("a"), new ListViewItem("b")));
        Assert.Throws<ArgumentException>(() => comparer.Compare("a", new ListViewItem("b")));
    }
}
