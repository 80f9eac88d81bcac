/*
 * Gives the tests one database server per process, plus helpers that find controls and capture the
 * forms and message boxes that a UI action opens. The connection string is built once, when the
 * static field is first read. Use writes it into the program's settings, where
 * Settings.Default.TouristConnectionString returns it. Parallel test runs are turned off for the
 * whole assembly, because every test shares that setting and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tourist.Tests
{
    // Starts the SQL Server stand-in in this process, on a free port and a new database made from
    // Tourist.sql, and points the program's connection string at it.
    public static class StandIn
    {
        public static readonly string ConnectionString = Start();

        private static string Start()
        {
            // Port 0 lets the system pick a free port. The listener stops at once so the server
            // can bind that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string database = Path.Combine(Path.GetTempPath(), "tourist-tests-" + Guid.NewGuid() + ".db");
            new Thread(() => SqlServer.Program.Main(new[] { database, port.ToString() })) { IsBackground = true }.Start();
            // Waits up to 100 × 100 ms = 10 seconds for the server to accept a connection. If it
            // never does, the loop ends without an error.
            for (int tries = 0; tries < 100; tries++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            return Use("Data Source=127.0.0.1," + port + ";Initial Catalog=Tourist;User ID=tourist;Password=tourist");
        }

        public static string Use(string connectionString)
        {
            // The property has only a getter, so the value is written through the settings
            // indexer.
            Properties.Settings.Default["TouristConnectionString"] = connectionString;
            return connectionString;
        }

        // Runs action; each form or message box that it opens, but form, is noted by its message or its type, and closed,
        // or handed to answer.
        public static List<string> Opened(Form form, Action action, Action<Form> answer = null)
        {
            // Forms already open before the action, and form itself, count as seen and are never
            // reported.
            List<Form> seen = Application.OpenForms.Cast<Form>().Concat(new[] { form }).ToList();
            List<string> opened = new List<string>();
            // A WinForms timer ticks on the UI thread even inside a modal dialog's message loop.
            // That lets it find and close dialogs while action is still blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(other);
                    // A form with a private msgbox_text field is reported by that text. Any other
                    // form is reported by its type name.
                    opened.Add((string)other.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(other) ?? other.GetType().Name);
                    (answer ?? (f => f.Close()))(other);
                }
            };
            timer.Start();
            action();
            Application.DoEvents();
            timer.Stop();
            return opened;
        }

        public static T Control<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too. Single throws unless exactly one control has the name.
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
