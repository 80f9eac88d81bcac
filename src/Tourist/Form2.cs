using System;
using System.Windows.Forms;

namespace Tourist
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void Open(Form form)
        {
            this.Hide();
            form.ShowDialog();
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Open(new Form8());
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Open(new Form9());
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Open(new Form11());
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Open(new Form6());
        }
    }
}
