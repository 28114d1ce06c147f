/*
 * Shows the open needs linked to the current user row of bsUsers and, for the selected need, the
 * open offers that fit it. Load fills the three tables and reads two commission percentages. Each
 * selection change in the needs grid rebuilds the offer filter. Clicking the deal button inserts a
 * Sdelka row, marks both the need and the offer as completed, and reports how the price is split.
 * The cell indices used below follow the column order set in the designer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace СУБД_Агентство
{
    public partial class FormPotrebRielter : Form
    {
        public FormPotrebRielter()
        {
            InitializeComponent();
        }        

        /// <summary>
        /// Percentages for the seller's and the buyer's realtor, set in Load and read in
        /// btnSdelka_Click.
        /// </summary>
        private double procprodazha;
        private double procpokupka;

        private void FormPotrebRielter_Load(object sender, EventArgs e)
        {
            this.predlozhenieTableAdapter.Fill(this.dbAgentstvoDataSet1.predlozhenie);
            this.potrebnostTableAdapter.Fill(this.dbAgentstvoDataSet1.Potrebnost);
            this.usersTableAdapter.Fill(this.dbAgentstvoDataSet1.Users);

            // With no open need, this filter matches no row, so the offer grid starts empty
            // instead of showing every offer.
            if (bsPotrebnost.Count == 0)
                bsPredlozheniya.Filter = "'False'";

            // The first line of data.txt is skipped; the next two are parsed with the current
            // culture as the sale and purchase percentages.
            StreamReader sr = new StreamReader("data.txt");
            sr.ReadLine();
            procprodazha = Convert.ToDouble(sr.ReadLine());
            procpokupka = Convert.ToDouble(sr.ReadLine());
            sr.Close();
        }

        private void btnSdelka_Click(object sender, EventArgs e)
        {
            //Совершить сделку - добавить ее в таблицу, запись не отображать в формах
            // CurrentRow is null while either grid has no rows: there is no need or offer to close.
            if (dgvPotreb.CurrentRow == null || dgvPredl.CurrentRow == null)
                return;

            // Cells 8 and 5 are the hidden id columns; 10 and 7 are the client and the offer's
            // realtor.
            string idpot = dgvPotreb.CurrentRow.Cells[8].Value.ToString();
            string idpred = dgvPredl.CurrentRow.Cells[5].Value.ToString();
            string famRielterPok = lblFamRielterPok.Text;

            string idPokupatel = dgvPotreb.CurrentRow.Cells[10].Value.ToString();
            string idRielterProd = dgvPredl.CurrentRow.Cells[7].Value.ToString();
            // lblFam is bound to fam of the current row of bsUsersFam, so each name must be read
            // right after its own filter.
            bsUsersFam.Filter = "idusers = " + idPokupatel;
            string famPokupatel = lblFam.Text;

            bsUsersFam.Filter = "idusers = " + idRielterProd;
            string famRielterProd = lblFam.Text;

            using (SqlConnection con = new SqlConnection(Form1.txtcon))
            {
                con.Open();
                string sql = @"
insert into Sdelka
(idpotrebnost, idpredlozhenie, datesdelka)
values (@idpot, @idpred, @datesdelka)";
                // Makes the server read the dd.MM.yyyy date string below as day, month, year.
                SqlCommand cmd1 = new SqlCommand("set dateformat dmy", con);
                cmd1.ExecuteNonQuery();
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@idpot", idpot);
                cmd.Parameters.AddWithValue("@idpred", idpred);
                cmd.Parameters.AddWithValue("@datesdelka", DateTime.Now.ToString("dd.MM.yyyy"));
                cmd.ExecuteNonQuery();
                con.Close();
            }

            //Работа с граф затрат
            double price = Convert.ToDouble(dgvPredl.CurrentRow.Cells[4].Value);
            // Example: price 1000000 with procpokupka 3 and procprodazha 2 gives 30000 and 20000,
            // so the buyer pays 1050000.
            double priceForRielterPok = price * procpokupka / 100;
            double priceForRielterProd = price * procprodazha / 100;
            price += priceForRielterPok + priceForRielterProd;

            //Анализ - изменить таблицу
            dgvPredl.CurrentRow.Cells[6].Value = true;
            // Once marked completed, the offer leaves the filter and CurrentRow moves, so the
            // price had to be read first. Completing the need refilters the needs, which can raise
            // SelectionChanged and refilter the offers.
            bsPredlozheniya.EndEdit();
            predlozhenieTableAdapter.Update(dbAgentstvoDataSet1.predlozhenie);

            dgvPotreb.CurrentRow.Cells[9].Value = true;
            bsPotrebnost.EndEdit();
            potrebnostTableAdapter.Update(dbAgentstvoDataSet1.Potrebnost);

            if (bsPotrebnost.Count == 0)
                bsPredlozheniya.Filter = "'False'";
            //Анализ - изменить таблицу

            //Вывод 
            MessageBox.Show($"Сделка совершена.\r\nПокупатель {famPokupatel} должен заплатить: {price}" +
                $"\nРиелтер покупателя {famRielterPok} получает: {priceForRielterPok}" +
                $"\nРиелтер продавца {famRielterProd} получает: {priceForRielterProd}");
            //Вывод
        }

        private void dgvPotreb_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvPotreb.CurrentRow == null)
                return;

            int minplosh = Convert.ToInt32(dgvPotreb.CurrentRow.Cells[0].Value);
            int maxplosh = Convert.ToInt32(dgvPotreb.CurrentRow.Cells[1].Value);
            int minetazh = Convert.ToInt32(dgvPotreb.CurrentRow.Cells[2].Value);
            int maxetazh = Convert.ToInt32(dgvPotreb.CurrentRow.Cells[3].Value);
            int minkomnat = Convert.ToInt32(dgvPotreb.CurrentRow.Cells[4].Value);
            int maxkomnat = Convert.ToInt32(dgvPotreb.CurrentRow.Cells[5].Value);
            double mincena = Convert.ToDouble(dgvPotreb.CurrentRow.Cells[6].Value);
            double maxcena = Convert.ToDouble(dgvPotreb.CurrentRow.Cells[7].Value);

            // Invariant culture keeps '.' as the decimal point in cena. Example: areas 40 and 60
            // give "plosh >= 40 and plosh <= 60 ...". A DBNull cell converts to 0.
            string filter = FormattableString.Invariant($"plosh >= {minplosh} and plosh <= {maxplosh} and etazh >= {minetazh} and etazh <= {maxetazh} and komnat >= {minkomnat} and komnat <= {maxkomnat} and cena >= {mincena} and cena <= {maxcena} and zaversheno = 'False'");
            bsPredlozheniya.Filter = filter;
        }
    }
}
