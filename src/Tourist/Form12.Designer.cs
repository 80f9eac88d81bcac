using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tourist
{
    partial class Form12
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richTextBox1 = new RichTextBox();
            this.pictureBox3 = new PictureBox();
            this.button1 = new Button();
            this.button3 = new Button();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            this.richTextBox1.Location = new Point(12, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(300, 150);
            this.pictureBox3.BackColor = Color.SteelBlue;
            this.pictureBox3.Location = new Point(325, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(150, 150);
            this.button1.Location = new Point(115, 175);
            this.button1.Name = "button1";
            this.button1.Size = new Size(95, 30);
            this.button1.Text = "Clear";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button3.Location = new Point(12, 175);
            this.button3.Name = "button3";
            this.button3.Size = new Size(95, 30);
            this.button3.Text = "Back";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.ClientSize = new Size(490, 220);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button3);
            this.Name = "Form12";
            this.Text = "Recommendations";
            this.Load += new EventHandler(this.Form12_Load);
            this.ResumeLayout(false);
        }

        private RichTextBox richTextBox1;
        private PictureBox pictureBox3;
        private Button button1;
        private Button button3;
        private Timer timer1;
    }
}
