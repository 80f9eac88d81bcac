using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Imaging;
using Tourist.DataSet1TableAdapters;

namespace Tourist
{
    public partial class Form8 : Form
    {
        public Form8(){
            InitializeComponent();
        }

        private void Form8_Load(object sender, EventArgs e)
        {
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {
            
        }

        private void button4_Click(object sender, EventArgs e)
        {
            byte[] bb = null;
            string adrs = null;
           
            string[] ext=new string[]{"png", "bmp", "jpg", "gif"};
            bool isRegistered = false;
            FileStream fs1;

            if (textBox5.Text == "") { MessageBox.Show("You Have to enter your email for account . GIVE A VALID EMAIL","ERROR"); isRegistered = true; }

            if (isRegistered == false)
            {
                if (richTextBox1.Text == "") { MessageBox.Show("Destination is empty!!   Enter Destination", "ERROR"); isRegistered = true; }
                else if (pictureBox3.Image == null) { MessageBox.Show("No Image  ", "ERROR"); isRegistered = true; }
                else
                    try
                    {
                        OpenFileDialog ofd = new OpenFileDialog();
                        ofd.Filter = "All Files|*.*";
                        ofd.Title = "Browse";
                        ofd.ShowDialog();
                        string adressn = ofd.FileName;

                        string[] temp = adressn.Split('.');
                        string extension = temp[temp.Length - 1];
                        bool isImageFile = false;
                        foreach (string str in ext)
                        { if (string.Equals(str, extension, StringComparison.OrdinalIgnoreCase)) { isImageFile = true; } }

                        if (isImageFile == false) { MessageBox.Show("You Have to Choose an image file", "ERROR"); }
                        else
                        {
                            if (isImageFile == true)
                            {

                                if (ofd.FileName != "")
                                {
                                    FileStream fs = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read);

                                    BinaryReader br = new BinaryReader(fs);

                                    bb = br.ReadBytes((int)fs.Length);

                                    adrs = ofd.FileName.ToString();



                                    fs.Close();

                                    br.Close();



                                    // Create a file with new name in new folder

                                    FolderBrowserDialog odl = new FolderBrowserDialog();

                                    odl.ShowDialog();

                                    string strPath = odl.SelectedPath;

                                    string strNewFileName = textBox1.Text + '_' + textBox2.Text + "_" + textBox5.Text + "_at_" + richTextBox1.Text.Replace('\\', '_') + "." + extension;

                                    strPath = Path.Combine(strPath, strNewFileName);

                                    fs1 = new FileStream(strPath, FileMode.Create);

                                    BinaryWriter bw = new BinaryWriter(fs1);

                                    fs1.SetLength(bb.Length);

                                    bw.Write(bb);

                                    fs1.Flush();

                                    fs1.Close();

                                    bw.Close();

                                }



                                DataSet1.ImageDataTable iTable = new DataSet1.ImageDataTable();

                                ImageTableAdapter imgadp = new ImageTableAdapter();

                                imgadp.FillBy(iTable, null);
                                string bb1 = (new System.IO.FileInfo(adrs).Length) / 1000 + "k";
                                float FloatValue = (float)Convert.ToDouble(bb1.Substring(0,(bb1.Length-1)));

                                string ssd = Math.Round(FloatValue,3).ToString();
                                
                                imgadp.Insert(null, null,textBox5.Text, adrs, null,Convert.ToInt32(ssd), bb);



                            }

                        }

                    }
                    catch
                    {
                        MessageBox.Show("Error");
                    }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
            Form2 f2 = new Form2();
            f2.ShowDialog();
        }

        private void br1_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "dot jpg files (*.jpg)|*.jpg|dot bmp files (*.bmp)|*.bmp| dot PNG files (*.png)|*.png| dot BIFF files (*.biff)|*.biff |dot Word Files (*.doc)|*.doc|dot Excel File (*.xls)|*.xls|dot PDF files (*.pdf)|*.pdf|dot Access files (*.ACCDB)|*.ACCDB|Dot accde file (*.accde)|*.accde|Dot MDE file (*.MDE)|*.MDE";
                ofd.Title = "Browse";
                ofd.ShowDialog();
                pictureBox3.Image = Image.FromFile(ofd.FileName);
            }
            catch
            {
                MessageBox.Show("Error");
            }
        }
    }
}
