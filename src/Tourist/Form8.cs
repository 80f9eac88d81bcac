/*
 * Lets a user attach a picture to a destination. br1 loads a chosen file into pictureBox3 for
 * display. Once the email box, the destination box and that picture are all filled, button4 asks
 * for an image file, copies it into a chosen folder under a name built from the text boxes, and
 * inserts its bytes as a row in the Image table through ImageTableAdapter. Failures in either
 * handler end in a generic "Error" box. button1 returns to Form2.
 */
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
            byte[] imageBytes = null;
            string adrs = null;
           
            // Extensions are compared case-insensitively below, so PNG or Jpg also pass, but a
            // .jpeg file is rejected.
            string[] ext=new string[]{"png", "bmp", "jpg", "gif"};
            bool hasError = false;
            FileStream fs1;

            // Only emptiness is tested here. The later checks run only when this passes, so at
            // most one validation message appears.
            if (textBox5.Text == "") { MessageBox.Show("You Have to enter your email for account . GIVE A VALID EMAIL","ERROR"); hasError = true; }

            if (hasError == false)
            {
                if (richTextBox1.Text == "") { MessageBox.Show("Destination is empty!!   Enter Destination", "ERROR"); hasError = true; }
                else if (pictureBox3.Image == null) { MessageBox.Show("No Image  ", "ERROR"); hasError = true; }
                else
                    try
                    {
                        // This dialog picks the file that is stored. It does not have to be the
                        // picture shown in pictureBox3, which only has to be present.
                        OpenFileDialog ofd = new OpenFileDialog();
                        ofd.Filter = "All Files|*.*";
                        ofd.Title = "Browse";
                        ofd.ShowDialog();
                        string fileName = ofd.FileName;

                        // The extension is the text after the last dot, so C:\pics\a.b.JPG gives
                        // JPG. A canceled dialog gives an empty name, hence an empty extension
                        // that matches nothing and produces the non-image message.
                        string[] temp = fileName.Split('.');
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

                                    // The whole file is held in memory, and the same bytes are
                                    // written to the copy and inserted into the database.
                                    imageBytes = br.ReadBytes((int)fs.Length);

                                    adrs = ofd.FileName;



                                    fs.Close();

                                    br.Close();



                                    // Create a file with new name in new folder

                                    FolderBrowserDialog odl = new FolderBrowserDialog();

                                    odl.ShowDialog();

                                    // If the folder dialog is canceled, SelectedPath stays empty
                                    // by default and Path.Combine returns the bare name, so the
                                    // copy is created in the working directory.
                                    string strPath = odl.SelectedPath;

                                    // For example, A, B, mail, Rome\Center and png give
                                    // A_B_mail_at_Rome_Center.png. Only backslashes are replaced,
                                    // so any other character not allowed in a file name makes the
                                    // FileStream constructor throw into the catch.
                                    string strNewFileName = textBox1.Text + '_' + textBox2.Text + "_" + textBox5.Text + "_at_" + richTextBox1.Text.Replace('\\', '_') + "." + extension;

                                    strPath = Path.Combine(strPath, strNewFileName);

                                    // FileMode.Create overwrites an existing file of the same
                                    // name.
                                    fs1 = new FileStream(strPath, FileMode.Create);

                                    BinaryWriter bw = new BinaryWriter(fs1);

                                    fs1.SetLength(imageBytes.Length);

                                    bw.Write(imageBytes);

                                    fs1.Flush();

                                    fs1.Close();

                                    bw.Close();

                                }



                                DataSet1.ImageDataTable iTable = new DataSet1.ImageDataTable();

                                ImageTableAdapter imgadp = new ImageTableAdapter();

                                // Passing null makes FillBy send DBNull as @idLocation, so the
                                // query's WHERE clause compares idLocation with NULL.
                                imgadp.FillBy(iTable, null);
                                // The size is a whole kilobyte count: 245760 bytes becomes "245k",
                                // the "k" is stripped to give 245, and rounding leaves "245",
                                // which becomes the integer 245.
                                string volumeText = (new FileInfo(adrs).Length) / 1000 + "k";
                                float volume = (float)Convert.ToDouble(volumeText.Substring(0,(volumeText.Length-1)));

                                string roundedVolume = Math.Round(volume,3).ToString();
                                
                                // Arguments follow the adapter's column order. idUser, idLocation
                                // and Size are NULL, Name gets the email, Masir the source path,
                                // Volume the kilobyte count and img the raw bytes.
                                imgadp.Insert(null, null,textBox5.Text, adrs, null,Convert.ToInt32(roundedVolume), imageBytes);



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
                // The filter also offers document and database types. Image.FromFile throws on
                // those, and on the empty name of a canceled dialog, and the catch then shows
                // "Error".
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
