using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tourist
{
    partial class Form2
    {
        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            this.button1.Location = new Point(40, 30);
            this.button1.Name = "button1";
            this.button1.Size = new Size(200, 30);
            this.button1.Text = "Upload a picture";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(40, 70);
            this.button2.Name = "button2";
            this.button2.Size = new Size(200, 30);
            this.button2.Text = "Uploaded pictures";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button3.Location = new Point(40, 110);
            this.button3.Name = "button3";
            this.button3.Size = new Size(200, 30);
            this.button3.Text = "Countries";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Location = new Point(40, 150);
            this.button4.Name = "button4";
            this.button4.Size = new Size(200, 30);
            this.button4.Text = "More";
            this.button4.Click += new EventHandler(this.button4_Click);
            this.ClientSize = new Size(280, 210);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Name = "Form2";
            this.Text = "Tourist";
            this.ResumeLayout(false);
        }

        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
    }
}
