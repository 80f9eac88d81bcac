using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tourist
{
    partial class Form8
    {
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.textBox2 = new TextBox();
            this.label5 = new Label();
            this.textBox5 = new TextBox();
            this.label3 = new Label();
            this.richTextBox1 = new RichTextBox();
            this.pictureBox3 = new PictureBox();
            this.br1 = new Button();
            this.button4 = new Button();
            this.button3 = new Button();
            this.button1 = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.richTextBox1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(300, 200);
            this.groupBox1.Text = "Upload";
            this.groupBox1.Enter += new EventHandler(this.groupBox1_Enter);
            this.label1.Location = new Point(10, 25);
            this.label1.Size = new Size(90, 20);
            this.label1.Text = "First name";
            this.textBox1.Location = new Point(100, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(185, 20);
            this.label2.Location = new Point(10, 55);
            this.label2.Size = new Size(90, 20);
            this.label2.Text = "Last name";
            this.textBox2.Location = new Point(100, 52);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(185, 20);
            this.label5.Location = new Point(10, 85);
            this.label5.Size = new Size(90, 20);
            this.label5.Text = "Email";
            this.textBox5.Location = new Point(100, 82);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(185, 20);
            this.label3.Location = new Point(10, 115);
            this.label3.Size = new Size(90, 20);
            this.label3.Text = "Destination";
            this.richTextBox1.Location = new Point(100, 112);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(185, 75);
            this.pictureBox3.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox3.Location = new Point(325, 20);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(200, 192);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.br1.Location = new Point(325, 225);
            this.br1.Name = "br1";
            this.br1.Size = new Size(95, 30);
            this.br1.Text = "Browse";
            this.br1.Click += new EventHandler(this.br1_Click);
            this.button4.Location = new Point(430, 225);
            this.button4.Name = "button4";
            this.button4.Size = new Size(95, 30);
            this.button4.Text = "Upload";
            this.button4.Click += new EventHandler(this.button4_Click);
            this.button3.Location = new Point(115, 225);
            this.button3.Name = "button3";
            this.button3.Size = new Size(95, 30);
            this.button3.Text = "button3";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button1.Location = new Point(12, 225);
            this.button1.Name = "button1";
            this.button1.Size = new Size(95, 30);
            this.button1.Text = "Back";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.ClientSize = new Size(540, 270);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.br1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Name = "Form8";
            this.Text = "Upload a picture";
            this.Load += new EventHandler(this.Form8_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GroupBox groupBox1;
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private TextBox textBox2;
        private Label label5;
        private TextBox textBox5;
        private Label label3;
        private RichTextBox richTextBox1;
        private PictureBox pictureBox3;
        private Button br1;
        private Button button4;
        private Button button3;
        private Button button1;
    }
}
