/*
 * On load, fetches every Image row and writes column 3, the Name column where Form8 stores the
 * email, into richTextBox1. Each row overwrites the previous text, so only the last row's value
 * remains. button1 closes the form and opens Form2.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using Tourist.DataSet1TableAdapters;

namespace Tourist
{
    public partial class Form9 : Form
    {
        public Form9()
        {
            InitializeComponent();
        }

        private void Form9_Load(object sender, EventArgs e)
        {
            ImageTableAdapter iAdapter = new ImageTableAdapter();
            // GetData runs the unfiltered select into a new table, loading every row together with
            // its image bytes.
            DataSet1.ImageDataTable iTable = iAdapter.GetData();
            foreach (DataSet1.ImageRow r in iTable.Rows)
                richTextBox1.Text = r[3].ToString();
                
            
        }

        private void groupBox2_Enter(object sender, EventArgs e)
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
