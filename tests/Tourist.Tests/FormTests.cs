/*
 * Drives the program's forms against the test database and checks what each form shows, which
 * message boxes or forms it opens, and what it stores. xUnit builds a new instance for every test,
 * so the constructor resets the connection string each time; this matters because one test points
 * it at a server that cannot be reached. Opened dialogs and messages are captured through
 * StandIn.Opened, and controls are found by their designer names through StandIn.Control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tourist.DataSet1TableAdapters;
using Xunit;

namespace Tourist.Tests
{
    public class FormTests
    {
        public FormTests()
        {
            StandIn.Use(StandIn.ConnectionString);
        }

        [Fact]
        public void Form11_lists_every_country_or_says_it_cannot()
        {
            using (Form11 form = new Form11())
            {
                // With the working database, loading must raise no message box, and the list must
                // hold these five names in this exact order.
                Assert.Empty(StandIn.Opened(form, form.Show));
                Assert.Equal(new[] { "France", "Italy", "Japan", "Peru", "Iran" }, StandIn.Control<ListBox>(form, "listBox2").Items.Cast<string>());
            }
            // Port 1 with a two-second connect timeout gives a server that cannot be reached, so
            // the load fails quickly.
            StandIn.Use("Data Source=127.0.0.1,1;User ID=tourist;Password=tourist;Connect Timeout=2");
            using (Form11 form = new Form11())
            {
                // The failure is expected to show as one message box with this text, and the list
                // stays empty.
                Assert.Equal(new[] { "ERROR Localizing" }, StandIn.Opened(form, form.Show));
                Assert.Empty(StandIn.Control<ListBox>(form, "listBox2").Items);
            }
        }

        [Fact]
        public void Form12_shows_a_recommendation_then_its_picture()
        {
            using (Form12 form = new Form12())
            {
                StandIn.Opened(form, form.Show);
                Assert.Equal("Isfahan: Cross the Khaju Bridge at night and have tea in the square.", StandIn.Control<RichTextBox>(form, "richTextBox1").Text);
                PictureBox picture = StandIn.Control<PictureBox>(form, "pictureBox3");
                Assert.False(picture.Visible);
                StandIn.Control<Button>(form, "button1").PerformClick();
                Assert.Equal("", StandIn.Control<RichTextBox>(form, "richTextBox1").Text);
                // The picture appears only after the form's own events have run. This loop pumps
                // messages with Application.DoEvents for at most five seconds, because a plain
                // sleep would keep any WinForms timer from ticking.
                for (DateTime end = DateTime.Now.AddSeconds(5); !picture.Visible && DateTime.Now < end;)
                {
                    Application.DoEvents();
                }
                Assert.True(picture.Visible);
            }
        }

        [Fact]
        public void Form9_shows_the_email_of_the_last_upload()
        {
            ImageTableAdapter adapter = new ImageTableAdapter();
            // The email is the third argument, the Name column. The form must show the row
            // inserted later, not the first one.
            adapter.Insert(null, null, "first@example.com", "/tmp/first.png", null, 1, new byte[] { 1 });
            adapter.Insert(null, null, "last@example.com", "/tmp/last.png", null, 1, new byte[] { 2 });
            using (Form9 form = new Form9())
            {
                StandIn.Opened(form, form.Show);
                Assert.Equal("last@example.com", StandIn.Control<RichTextBox>(form, "richTextBox1").Text);
            }
        }

        [Fact]
        public void Form8_upload_says_what_is_missing_then_stores_an_image_named_in_capitals()
        {
            int before = new ImageTableAdapter().GetData().Rows.Count;
            using (Form8 form = new Form8())
            {
                form.Show();
                // Each click returns every message it raised, in order, and only the last one is
                // compared.
                Func<string> upload = () => StandIn.Opened(form, StandIn.Control<Button>(form, "button4").PerformClick).Last();
                // Fields are checked one at a time: email, then destination, then whether the
                // picture box holds an image, then whether an image file was chosen.
                Assert.Equal("You Have to enter your email for account . GIVE A VALID EMAIL", upload());
                StandIn.Control<TextBox>(form, "textBox5").Text = "ann@example.com";
                Assert.Equal("Destination is empty!!   Enter Destination", upload());
                StandIn.Control<RichTextBox>(form, "richTextBox1").Text = "Paris";
                Assert.Equal("No Image  ", upload());
                StandIn.Control<PictureBox>(form, "pictureBox3").Image = new System.Drawing.Bitmap(1, 1);
                Assert.Equal("You Have to Choose an image file", upload());
                // None of the refused uploads may add a row.
                Assert.Equal(before, new ImageTableAdapter().GetData().Rows.Count);
                // The file dialog is given the picture; the folder dialog is cancelled, so the copy lands in the working folder.
                string picture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Rome.PNG");
                new System.Drawing.Bitmap(1, 1).Save(picture);
                // With every field filled, the upload opens two dialogs, and both are recorded by
                // their type name. The Browse dialog gets the path typed into its editable combo
                // box and then Open pressed.
                Assert.Equal(new[] { "DialogForm", "DialogForm" }, StandIn.Opened(form, StandIn.Control<Button>(form, "button4").PerformClick, dialog =>
                {
                    if (dialog.Text == "Browse")
                    {
                        dialog.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = picture;
                        dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                    }
                    else dialog.Close();
                }));
            }
            // Only the successful upload adds a row, exactly one.
            Assert.Equal(before + 1, new ImageTableAdapter().GetData().Rows.Count);
        }

        [Fact]
        public void Menus_open_their_forms_and_back_buttons_return_to_them()
        {
            // Each triple lists the form to open, the button to click on it, and the single form
            // that click must open.
            string[][] clicks =
            {
                new[] { "Form2", "button1", "Form8" }, new[] { "Form2", "button2", "Form9" }, new[] { "Form2", "button3", "Form11" },
                new[] { "Form2", "button4", "Form6" }, new[] { "Form6", "button1", "Form10" }, new[] { "Form6", "button2", "Form12" },
                new[] { "Form8", "button1", "Form2" }, new[] { "Form9", "button1", "Form2" }, new[] { "Form11", "button1", "Form2" },
                new[] { "Form12", "button3", "Form6" }, new[] { "Form10", "button6", "Form6" },
            };
            foreach (string[] click in clicks)
            {
                // Each form is created by name through reflection from the program's assembly, so
                // one loop covers every pair.
                using (Form form = (Form)Activator.CreateInstance(typeof(Form2).Assembly.GetType("Tourist." + click[0])))
                {
                    form.Show();
                    Assert.Equal(new[] { click[2] }, StandIn.Opened(form, StandIn.Control<Button>(form, click[1]).PerformClick));
                    // Moving on must hide the form being left.
                    Assert.False(form.Visible);
                }
            }
        }
    }
}
