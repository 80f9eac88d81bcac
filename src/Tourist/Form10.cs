/*
 * A form with an empty load handler whose only action, button6, closes it and then opens Form6 as
 * a modal dialog.
 */
using System;
using System.Windows.Forms;


namespace Tourist
{
    public partial class Form10 : Form
    {
        public Form10()
        {
            InitializeComponent();
        }

        private void Form10_Load(object sender, EventArgs e)
        {
        }

        /////////////////////////////////
        ///CLOSE//

        private void button6_Click(object sender, EventArgs e)
        {
            this.Close();
            Form6 f6 = new Form6();
            f6.ShowDialog();

        }
    }
}
