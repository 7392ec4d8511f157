/*
 * Orders ListView items by one column's subitem text, ascending or descending; a missing column
 * makes items tie.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace StartupManager
{
    public class ListViewItemComparer : IComparer
    {
        private int col;
        /// <summary>
        /// True sorts ascending; false swaps the operands to reverse the order.
        /// </summary>
        private bool sortOrder;

        public ListViewItemComparer(int column, bool order)
        {
            col = column;
            sortOrder = order;
        }

        public int Compare(object x, object y)
        {
            // A null argument fails this test too, so it throws rather than tying.
            if (x is ListViewItem && y is ListViewItem)
            {
                try
                {
                    if (x != null && y != null)
                    {
                        ListViewItem itemx = (ListViewItem)x;
                        ListViewItem itemy = (ListViewItem)y;

                        // With texts "b" and "a", ascending returns a positive value, putting "a"
                        // first.
                        if (sortOrder)
                            return String.Compare(itemx.SubItems[col].Text, itemy.SubItems[col].Text);
                        else

                            return String.Compare(itemy.SubItems[col].Text, itemx.SubItems[col].Text);
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    // Reached when col is past an item's subitems, so the sort continues instead
                    // of failing.
                    return 0;
                }
                catch (ArgumentException)
                {
                    return 0;
                }
            }
            else
            {
                throw new ArgumentException("Object is not a ListViewItem");
            }
        }
    }

}
