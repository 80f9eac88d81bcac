/*
 * Menu form whose four buttons each open another form through Open, which Form6 also calls.
 */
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

        // Leaves the menu for form, and closes the menu when form is closed.
        internal static void Open(Form menu, Form form)
        {
            menu.Hide();
            // ShowDialog blocks until form is closed, so the menu is closed only after that.
            form.ShowDialog();
            menu.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Open(this, new Form8());
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Open(this, new Form9());
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Open(this, new Form11());
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Open(this, new Form6());
        }
    }
}
