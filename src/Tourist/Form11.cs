/*
 * On load, reads the rows of the location table through locationTableAdapter and adds each row's
 * Country to listBox2. Any exception during that load shows one "ERROR Localizing" box and leaves
 * the list holding whatever was added before the failure. button1 closes the form and opens Form2
 * modally.
 */
using System;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using Tourist.DataSet1TableAdapters;
namespace Tourist
{
    public partial class Form11 : Form
    {
        public Form11()
        {
            InitializeComponent();
        }

        private void Form11_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet1.locationDataTable lTable = new DataSet1.locationDataTable();
                locationTableAdapter lAdapter = new locationTableAdapter();

                lAdapter.Fill(lTable);

                // Countries are not deduplicated, so a country stored on two rows is listed twice.
                foreach (DataSet1.locationRow dr in lTable)
                {
                    listBox2.Items.Add(dr.Country);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("ERROR Localizing");
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
            Form2 f2 = new Form2();
            f2.ShowDialog();
        }
    }
}
