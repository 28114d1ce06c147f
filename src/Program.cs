using System;
using System.Linq;
using System.Windows.Forms;

namespace СУБД_Агентство
{
    public static class Program
    {
        // Opens the needs form for the realtor whose idusers is given, as the form's opener does.
        public static FormPotrebRielter Open(string idusers)
        {
            FormPotrebRielter form = new FormPotrebRielter();
            form.bsUsers.Filter = "idusers = " + idusers;
            // Mono's DataGridView differs from .NET's in two ways that this form meets. It maps its columns to the list's
            // properties only when it is bound, which the designer does while the binding sources are still empty: bind
            // the grids again once Load has filled the tables. And when a row before the current one leaves the list, it
            // moves the current cell before its rows follow the list, so SelectionChanged reads empty cells: select the
            // current cell again once the row has gone.
            form.Load += (sender, e) =>
            {
                foreach (DataGridView grid in form.Controls.OfType<DataGridView>())
                {
                    object source = grid.DataSource;
                    grid.DataSource = null;
                    grid.DataSource = source;
                    grid.RowsRemoved += (s, removed) =>
                    {
                        DataGridViewCell cell = grid.CurrentCell;
                        grid.CurrentCell = null;
                        grid.CurrentCell = cell;
                    };
                }
            };
            return form;
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(Open(args[0]));
        }
    }
}
