using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tourist
{
    partial class Form11
    {
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.listBox2 = new ListBox();
            this.button1 = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.listBox2);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(300, 200);
            this.groupBox1.Text = "Countries";
            this.groupBox1.Enter += new EventHandler(this.groupBox1_Enter);
            this.listBox2.Location = new Point(10, 20);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new Size(280, 170);
            this.button1.Location = new Point(12, 225);
            this.button1.Name = "button1";
            this.button1.Size = new Size(95, 30);
            this.button1.Text = "Back";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.ClientSize = new Size(325, 270);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Name = "Form11";
            this.Text = "Countries";
            this.Load += new EventHandler(this.Form11_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GroupBox groupBox1;
        private ListBox listBox2;
        private Button button1;
    }
}
