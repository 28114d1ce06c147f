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
            // Mono's DataGridView maps its columns to the list's properties only when it is bound, which happens while
            // the designer's binding sources are still empty: bind the grids again once Load has filled the tables.
            form.Load += (sender, e) =>
            {
                foreach (DataGridView grid in form.Controls.OfType<DataGridView>())
                {
                    object source = grid.DataSource;
                    grid.DataSource = null;
                    grid.DataSource = source;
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
