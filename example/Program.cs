/*
 * Lists command-line arguments as rows in a details view and re-sorts them when a column header is
 * clicked.
 */
using System;
using System.Windows.Forms;
using StartupManager;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var view = new ListView { Dock = DockStyle.Fill, View = View.Details };
        view.Columns.Add("Name", 120);
        view.Columns.Add("Command", 200);
        foreach (var arg in args)
            view.Items.Add(new ListViewItem(arg.Split(';')));
        int column = -1;
        bool order = false;
        view.ColumnClick += (sender, e) =>
        {
            // A newly clicked column starts with order true; clicking the same column again flips
            // it.
            order = e.Column != column || !order;
            column = e.Column;
            view.ListViewItemSorter = new ListViewItemComparer(column, order);
        };
        var form = new Form();
        form.Controls.Add(view);
        Application.Run(form);
    }
}
