/*
 * Runs each job of the configurator end to end, through Form1 as Program starts it. Most tests use
 * App in a fresh temporary working folder with the device script running there. Paths that end the
 * process run this assembly's Main in a child process, and the test reads what the child printed.
 * Controls are found by field name through reflection and read on the UI thread through App.Ui.
 * Values that arrive from the device later are polled with Harness.WaitFor, and message boxes are
 * matched against the texts the watcher thread recorded.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>One test for each job of the program, through Form1 as Program starts it.</summary>
    public class JobTests
    {
        /// <summary>
        /// LiveValuesAreShown compares the lit indicators in this order, so its expected array must
        /// keep the same order.
        /// </summary>
        public static readonly string[] Indicators = { "pictureBox_PWR", "pictureBox_CAN", "pictureBox_P1C", "pictureBox_P1M", "pictureBox_P2C", "pictureBox_INT", "pictureBox_OTH", "pictureBox_485" };

        /// <summary>ON is the red placeholder, OFF the grey one.</summary>
        internal static bool IsOn(App app, string indicator) => app.Ui(() => ((Bitmap)app.Control<PictureBox>(indicator).Image).GetPixel(0, 0).G < 100);

        [Fact]
        public void StartShowsTitleLogoAndEightOffIndicators()
        {
            using (App app = new App(Harness.WorkDir()))
            {
                // EndsWith leaves the start of the title free and checks only the version suffix.
                Assert.EndsWith("Версия программы 1.0", app.Ui(() => app.Form.Text));
                Assert.Equal(new Size(150, 113), app.Ui(() => app.Control<PictureBox>("pictureBox1").Image.Size));
                // Nothing here waits for the settings reply, so this checks the indicators as the
                // window first comes up.
                Assert.All(Indicators, name => Assert.False(IsOn(app, name)));
            }
        }

        /// <summary>
        /// Starts a copy of Configurator.exe whose setting points the update check at a local
        /// version.txt holding version; no device is there, so the program waits on its box.
        /// Returns whether it ended within a few seconds, and what it printed.
        /// </summary>
        public static Tuple<bool, string> UpdateCheck(string version)
        {
            string dir = Harness.WorkDir();
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string app = Directory.CreateDirectory(Path.Combine(dir, "app")).FullName;
            // Any file whose name contains "Tests" is left out, so the copy holds only the
            // program, its config and the files it needs.
            foreach (string file in Directory.GetFiles(bin, "*.*").Where(f => !Path.GetFileName(f).Contains("Tests")))
            {
                File.Copy(file, Path.Combine(app, Path.GetFileName(file)));
            }
            // Binding port 0 makes the system pick a free port; the listener is stopped at once so
            // that HttpListener can take that port for the URL.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            string config = Path.Combine(app, "Configurator.exe.config");
            // The appSettings element is placed just after </startup>; if the config had no such
            // tag, Replace would change nothing.
            File.WriteAllText(config, File.ReadAllText(config).Replace("</startup>",
                "</startup><appSettings><add key=\"siteNameForDownloadVersion\" value=\"" + url + "version.txt\" /></appSettings>"));
            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add(url);
                server.Start();
                // Only the first request is answered, and its body is exactly the version string.
                Task served = server.GetContextAsync().ContinueWith(request =>
                {
                    byte[] body = System.Text.Encoding.ASCII.GetBytes(version);
                    request.Result.Response.OutputStream.Write(body, 0, body.Length);
                    request.Result.Response.Close();
                });
                Process program = Harness.Start(dir, Path.Combine(app, "Configurator.exe"));
                Task<string> output = program.StandardOutput.ReadToEndAsync();
                // Waiting for the request first means the exit timeout below starts only after the
                // version was fetched.
                Assert.True(served.Wait(30000), "version.txt was not asked for");
                // No process here answers the program's boxes, so it ends within four seconds only
                // if the update path exits by itself.
                bool ended = program.WaitForExit(4000);
                if (!ended)
                {
                    program.Kill();
                }
                // If the output does not finish within ten seconds, the tuple carries an empty
                // string instead.
                return Tuple.Create(ended, output.Wait(10000) ? output.Result : "");
            }
        }

        [Fact]
        public void NewerVersionStartsUpdaterWithWorkingFolderAndEnds()
        {
            Tuple<bool, string> run = UpdateCheck("1.1");
            Assert.True(run.Item1);
            // The updater prints the arguments it was given, so this requires an absolute path to
            // the cfg-<guid> working folder, followed by a line break.
            Assert.Matches(@"Updater: /.*/cfg-\w+\r?\n", run.Item2);
        }

        [Fact]
        public void MissingWorkshopFileAsksAndSavesTheDetails()
        {
            // A null workshop means no workshop.bin is written, so the queued answer fills the
            // MasteryInfo dialog that the program opens.
            string dir = Harness.WorkDir(null);
            using (App app = new App(dir, "", "Garage Two|0987654321|Petr Ivanov"))
            {
                app.Connected();
                // The three answers are saved one per line, joined with \n.
                Assert.Equal("Garage Two\n0987654321\nPetr Ivanov", File.ReadAllText(Path.Combine(dir, "workshop.bin")));
            }
        }

        [Fact]
        public void DeviceIsFoundAndItsPortOpened()
        {
            using (App app = new App(Harness.WorkDir()))
            {
                // The port label is polled because the search and the opening of the port finish
                // after the window appears.
                Assert.True(Harness.WaitFor(() => app.Text("label_com") == "COM3"));
                app.Connected();
            }
        }

        [Fact]
        public void NoDeviceEndsTheProgram()
        {
            // No device script runs in this folder, so no device is found; the program then ends,
            // which is why it runs as a child.
            Assert.Contains("BOX: Устройство не найдено", Harness.Child(Harness.WorkDir()));
        }

        [Fact]
        public void DeviceIdentityIsShown()
        {
            // The options set the versions the device reports, and the test checks that the labels
            // show them unchanged.
            using (App app = new App(Harness.WorkDir(), "--hw HW-7 --sw SW-9.1"))
            {
                app.Connected();
                Assert.Equal("HW-7", app.Text("label_HardwareVersion"));
                Assert.Equal("SW-9.1", app.Text("label_SoftWareVersion"));
            }
        }

        [Fact]
        public void SettingsAreReadAndPollingStarts()
        {
            using (App app = new App(Harness.WorkDir(), "--w 9000 --limit 110"))
            {
                app.Connected();
                Assert.Equal("9000", app.Text("textBox_coefficientW"));
                // The editors for new values are preset to the values just read, not only the
                // read-only boxes.
                Assert.Equal(9000, app.Ui(() => app.Control<NumericUpDown>("numericUpDown_newCoefficientW").Value));
                Assert.Equal("110", app.Text("textBox_SpeedLimit"));
                Assert.Equal(110, app.Ui(() => app.Control<NumericUpDown>("numericUpDown_newSpeedLimit").Value));
                Assert.True(app.Ui(() => app.Control<RadioButton>("radioButton_impuls").Checked && app.Control<RadioButton>("radioButton_analog").Checked));
                Assert.Equal("UTC: " + new DateTime(1970, 1, 1), app.Text("label_time"));
            }
        }

        [Fact]
        public void LiveValuesAreShown()
        {
            using (App app = new App(Harness.WorkDir(), "--speed 60 --ignition 12 --body 1 --errors 0x81 --in1 2.5 --pwm-hz 1000 --duty-in 40"))
            {
                // Only this first value is polled; the rest come from the same reply. The expected
                // strings are formatted with the current culture, just as the labels are.
                Assert.True(Harness.WaitFor(() => app.Text("label_currentSpeed") == 60f.ToString("F1") + " км/ч"));
                Assert.Equal(12f.ToString("F1") + " Вольт", app.Text("label_powerModule"));
                Assert.Equal("ДА", app.Text("label_cuzov"));
                Assert.Equal("133", app.Text("textBox_Pulse_frequency"));
                Assert.Equal(2.5f.ToString("F2"), app.Text("textBox_in1_voltage"));
                Assert.Equal("1000", app.Text("textBox_pwm_frequency"));
                Assert.Equal("40", app.Text("textBox_duty_cycle_in"));
                Assert.Equal(new[] { "pictureBox_PWR", "pictureBox_485" }, Indicators.Where(name => IsOn(app, name)).ToArray());
            }
        }

        [Fact]
        public void WriteAdaptsAndReadsTheSettingsBack()
        {
            using (App app = new App(Harness.WorkDir()))
            {
                app.Connected();
                // The new limit is set before the write, so reading the settings back afterwards
                // shows whether it was stored.
                app.Ui(() => app.Control<NumericUpDown>("numericUpDown_newSpeedLimit").Value = 100);
                // BeginInvoke keeps the test free while the click opens its modal boxes, which the
                // watcher answers with OK.
                app.Form.BeginInvoke(new Action(() => app.Control<Button>("button_write").PerformClick()));
                Assert.True(app.Shown("ВНИМАНИЕ!"));
                Assert.True(app.Shown("Адаптация завершена."));
                Assert.True(Harness.WaitFor(() => app.Text("textBox_SpeedLimit") == "100"));
                // After a write, the workshop labels show the three lines of workshop.bin.
                Assert.Equal("Garage One", app.Text("label_masterskaya"));
                Assert.Equal("1234567890", app.Text("label_INN"));
                Assert.Equal("Ivan Petrov", app.Text("label_master"));
                Assert.NotEqual("UTC: " + new DateTime(1970, 1, 1), app.Text("label_time"));
            }
        }

        [Fact]
        public void ForcedLimitationTogglesAndTheDegreeFollows()
        {
            using (App app = new App(Harness.WorkDir()))
            {
                app.Connected();
                Button button50 = app.Control<Button>("button_ogranichenie50");
                // Ui needs a result type, so the click returns a dummy 0.
                app.Ui(() => { button50.PerformClick(); return 0; });
                Assert.Equal(Color.IndianRed, app.Ui(() => button50.BackColor));
                // The button's colour changes at once, but the degree label changes only after a
                // poll reply, so only the label is waited for.
                Assert.True(Harness.WaitFor(() => app.Text("label_ogranichenie") == "50 %"));
                app.Ui(() => { button50.PerformClick(); return 0; });
                Assert.Equal(SystemColors.Control, app.Ui(() => button50.BackColor));
                Assert.True(Harness.WaitFor(() => app.Text("label_ogranichenie") == "0 %"));
            }
        }

        [Fact]
        public void SpeedSourceAndPedalTypeGreyTheirParts()
        {
            using (App app = new App(Harness.WorkDir()))
            {
                app.Connected();
                // Choosing CAN greys out the coefficient part, while the speed source list stays
                // enabled.
                app.Ui(() => app.Control<RadioButton>("radioButton_can").Checked = true);
                Assert.Equal(Color.Gray, app.Ui(() => app.Control<Label>("label_9").ForeColor));
                Assert.False(app.Ui(() => app.Control<NumericUpDown>("numericUpDown_newCoefficientW").Enabled));
                Assert.True(app.Ui(() => app.Control<ComboBox>("comboBox_SourceSpeed").Enabled));
                app.Ui(() => app.Control<RadioButton>("radioButton_SHIM").Checked = true);
                Assert.Equal(Color.Gray, app.Ui(() => app.Control<Label>("label_21").ForeColor));
                Assert.Equal(Color.Black, app.Ui(() => app.Control<Label>("label_24").ForeColor));
            }
        }

        [Fact]
        public void SilentDeviceEndsTheProgram()
        {
            // With --silent the device accepts the port but never replies, and the program ends
            // after its box.
            Assert.Contains("BOX: Отсутствует ответ от устройства", Harness.ChildWithDevice("--silent"));
        }

        [Fact]
        public void ClosingTheWindowClosesThePort()
        {
            // No using block here: after Dispose, the test still reads the form's fields and uses
            // the port object it took out beforehand.
            App app = new App(Harness.WorkDir());
            app.Connected();
            object port = Harness.Get(app.Form, "port");
            app.Dispose();
            Assert.Equal("", Harness.Get(app.Form, "comPortName"));
            // Once closed, writing to the port throws; reflection wraps the error, so any
            // exception type is accepted.
            Assert.ThrowsAny<Exception>(() => Harness.Call(port, "Write", new byte[1], 0, 1));
        }
    }
}
