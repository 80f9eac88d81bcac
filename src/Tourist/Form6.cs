/*
 * Menu form whose two buttons open Form10 and Form12 through Form2.Open, hiding this form
 * meanwhile and closing it afterwards.
 */
using System;
using System.Windows.Forms;

namespace Tourist
{
    public partial class Form6 : Form
    {
        public Form6()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Form2.Open(this, new Form10());
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Form2.Open(this, new Form12());
        }
    }
}
