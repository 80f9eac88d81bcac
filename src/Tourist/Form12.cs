/*
 * On load, queries location recommendations with a null argument and writes columns 1 and 2 of the
 * rows into richTextBox1, then hides pictureBox3. button1 clears the text and starts timer1, whose
 * first tick stops the timer and shows the picture. button3 closes the form and opens Form6.
 */
using System;
using System.Windows.Forms;
using Tourist.DataSet1TableAdapters;

namespace Tourist
{
    public partial class Form12 : Form
    {
        public Form12()
        {
            InitializeComponent();
        }

        private void Form12_Load(object sender, EventArgs e)
        {
            DataSet1.location_recommendationDataTable lrTable = new DataSet1.location_recommendationDataTable();

            location_recommendationTableAdapter lrAdapter = new location_recommendationTableAdapter();

            lrAdapter.FillBy1(lrTable, null);

            foreach (DataSet1.location_recommendationRow r in lrTable.Rows)
            {
                // Each row assigns the text rather than appending to it. With rows A and B, only
                // B's two columns remain. With no rows, the box keeps its designer text.
                richTextBox1.Text = r[1].ToString() + r[2].ToString();
            }

            pictureBox3.Visible = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            richTextBox1.Text = "";
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this a one-shot delay between the button click and
            // the picture appearing.
            timer1.Enabled = false;
            pictureBox3.Visible = true;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
            Form6 f6 = new Form6();
            f6.ShowDialog();
        }
    }
}
