using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tourist
{
    partial class Form9
    {
        private void InitializeComponent()
        {
            this.groupBox2 = new GroupBox();
            this.richTextBox1 = new RichTextBox();
            this.button1 = new Button();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            this.groupBox2.Controls.Add(this.richTextBox1);
            this.groupBox2.Location = new Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(300, 150);
            this.groupBox2.Text = "Uploaded pictures";
            this.groupBox2.Enter += new EventHandler(this.groupBox2_Enter);
            this.richTextBox1.Location = new Point(10, 20);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(280, 120);
            this.button1.Location = new Point(12, 175);
            this.button1.Name = "button1";
            this.button1.Size = new Size(95, 30);
            this.button1.Text = "Back";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.ClientSize = new Size(325, 220);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button1);
            this.Name = "Form9";
            this.Text = "Uploaded pictures";
            this.Load += new EventHandler(this.Form9_Load);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GroupBox groupBox2;
        private RichTextBox richTextBox1;
        private Button button1;
    }
}
