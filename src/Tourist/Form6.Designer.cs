using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tourist
{
    partial class Form6
    {
        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            this.button1.Location = new Point(40, 30);
            this.button1.Name = "button1";
            this.button1.Size = new Size(200, 30);
            this.button1.Text = "Form10";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(40, 70);
            this.button2.Name = "button2";
            this.button2.Size = new Size(200, 30);
            this.button2.Text = "Recommendations";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.ClientSize = new Size(280, 130);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Name = "Form6";
            this.Text = "Tourist";
            this.ResumeLayout(false);
        }

        private Button button1;
        private Button button2;
    }
}
