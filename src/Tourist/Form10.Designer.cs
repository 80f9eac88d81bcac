using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tourist
{
    partial class Form10
    {
        private void InitializeComponent()
        {
            this.button6 = new Button();
            this.SuspendLayout();
            this.button6.Location = new Point(12, 12);
            this.button6.Name = "button6";
            this.button6.Size = new Size(95, 30);
            this.button6.Text = "Close";
            this.button6.Click += new EventHandler(this.button6_Click);
            this.ClientSize = new Size(280, 130);
            this.Controls.Add(this.button6);
            this.Name = "Form10";
            this.Text = "Form10";
            this.Load += new EventHandler(this.Form10_Load);
            this.ResumeLayout(false);
        }

        private Button button6;
    }
}
