/*
 * Reads the DBAgentstvo connection string once, for every adapter and query.
 */
using System.Configuration;
using System.Windows.Forms;

namespace СУБД_Агентство
{
    public class Form1 : Form
    {
        public static string txtcon = ConfigurationManager.ConnectionStrings["DBAgentstvo"].ConnectionString;
    }
}
