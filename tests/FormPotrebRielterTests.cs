/*
 * Each test reloads the sample data, opens FormPotrebRielter through Program.Open for a given user
 * id, and then reads its labels and grids by control name. MakeDeal presses the deal button and
 * captures the text of the modal message box that the click raises. Execute checks the stored rows
 * over the same connection string that the form uses. The tests depend on xUnit building a new
 * instance per test, so the script in the constructor runs before each one.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using СУБД_Агентство;
using Xunit;

// The jobs of FormPotrebRielter, opened as Program opens it, against the SQL Server stand-in and the sample data,
// which each test loads afresh.
public class FormPotrebRielterTests : IDisposable
{
    private FormPotrebRielter form;

    public FormPotrebRielterTests()
    {
        Execute(File.ReadAllText("DBAgentstvo.sql"));
    }

    /// <summary>
    /// The form stays null when a test never calls Open, so the disposal is skipped.
    /// </summary>
    public void Dispose() => form?.Dispose();

    [Fact]
    public void OpenShowsTheRealtorsOpenNeedsAndTheOffersForTheFirst()
    {
        Open("1");

        Assert.Equal("Иванов", Control<Label>("lblFamRielterPok").Text);
        Assert.Equal(new object[] { 1, 2 }, Ids("dgvPotreb", "idpotrebnost"));
        Assert.Equal(new object[] { 1, 2 }, Ids("dgvPredl", "idpredlozhenie"));
    }

    [Fact]
    public void PickingANeedListsTheOpenOffersWithinItsRanges()
    {
        Open("1");
        DataGridView potreb = Control<DataGridView>("dgvPotreb");

        // Moving the current cell to the second need makes the form list offers again for that
        // need's ranges.
        potreb.CurrentCell = potreb.Rows[1].Cells[0];

        Assert.Equal(new object[] { 3 }, Ids("dgvPredl", "idpredlozhenie"));
    }

    [Fact]
    public void ADealIsSavedLeavesTheListsAndNamesThePartiesAndSums()
    {
        Open("1");

        string message = MakeDeal();

        // The expected text must match exactly, including the \r\n after the first sentence and
        // the bare \n before the later ones.
        Assert.Equal("Сделка совершена.\r\nПокупатель Смирнова должен заплатить: 4200000" +
            "\nРиелтер покупателя Иванов получает: 120000\nРиелтер продавца Петров получает: 80000", message);
        // The date goes in as a yyyy-MM-dd parameter, and the count of exactly 1 shows that a
        // single deal row was written.
        Assert.Equal(1, Convert.ToInt32(Execute("select count(*) from Sdelka where idpotrebnost = 1 and idpredlozhenie = 1 and datesdelka = @today",
            DateTime.Today.ToString("yyyy-MM-dd"))));
        Assert.True((bool)Execute("select zaversheno from Potrebnost where idpotrebnost = 1"));
        Assert.True((bool)Execute("select zaversheno from predlozhenie where idpredlozhenie = 1"));
        Assert.Equal(new object[] { 2 }, Ids("dgvPotreb", "idpotrebnost"));
        Assert.Equal(new object[] { 3 }, Ids("dgvPredl", "idpredlozhenie"));
    }

    [Fact]
    public void ARealtorWithNoOpenNeedsSeesNoOffersAndMakesNoDeal()
    {
        Open("3");

        Assert.Empty(Ids("dgvPotreb", "idpotrebnost"));
        Assert.Empty(Ids("dgvPredl", "idpredlozhenie"));
        // With no need selected, the click must leave the Sdelka table empty.
        Control<Button>("btnSdelka").PerformClick();
        Assert.Equal(0, Convert.ToInt32(Execute("select count(*) from Sdelka")));
    }

    [Fact]
    public void ClosingTheLastOpenNeedHidesTheOffers()
    {
        Open("2");
        Assert.Equal(new object[] { 1, 4 }, Ids("dgvPredl", "idpredlozhenie"));

        MakeDeal();

        Assert.Empty(Ids("dgvPotreb", "idpotrebnost"));
        Assert.Empty(Ids("dgvPredl", "idpredlozhenie"));
    }

    private void Open(string idusers)
    {
        form = Program.Open(idusers);
        form.Show();
        // DoEvents lets the load and show handlers fill the grids before the asserts read them.
        Application.DoEvents();
    }

    /// <summary>
    /// The search covers nested containers, and [0] throws when no control has that name.
    /// </summary>
    private T Control<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    /// <summary>
    /// Cell values are returned boxed, so the expected arrays hold boxed ints for element-wise
    /// comparison.
    /// </summary>
    private object[] Ids(string grid, string column) =>
        Control<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Select(row => row.Cells[column].Value).ToArray();

    // Clicks "Заключить сделку" and reads and closes the message box it shows (Mono's keeps its text in msgbox_text).
    private string MakeDeal()
    {
        string message = null;
        // PerformClick blocks while the modal box runs its own message loop, and this timer ticks
        // inside that loop; message stays null if no box ever opens.
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                // The timer is stopped before the box closes so that a later tick cannot act on
                // another form.
                timer.Stop();
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            Control<Button>("btnSdelka").PerformClick();
        }
        return message;
    }

    private static object Execute(string sql, string today = null)
    {
        using (SqlConnection connection = new SqlConnection(Form1.txtcon))
        {
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            if (today != null)
                command.Parameters.AddWithValue("@today", today);
            // ExecuteScalar returns the first column of the first row, and @today is the only
            // parameter supported.
            return command.ExecuteScalar();
        }
    }
}
