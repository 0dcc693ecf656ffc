/*
 * Tests the configurator's rules: update version checks, workshop details, serial port choice,
 * request and reply framing with CRC, error bits, parsing of chunked port data, adaptation results
 * and button states. Most tests reach Form1's private members by name through Harness.Call and
 * Harness.Get, so renaming such a member breaks them at run time, not at compile time. Frame
 * builds replies in the layout the form checks. Boxes records the message boxes an action opens.
 * Feed pushes bytes into form.PortDataReceived as if they came from a port.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void UpdateCheckComparesMajorThenMinorAndIgnoresMalformedVersions()
        {
            // Item1 is read as "an update is available"; a higher major must set it.
            Assert.True(JobTests.UpdateCheck("2.0").Item1, "newer major");
            // Each of these must give false: an equal version, a lower one, a non-numeric one and
            // a three-part one.
            foreach (string version in new[] { "1.0", "0.9", "x.y", "1.0.1" })
            {
                Assert.False(JobTests.UpdateCheck(version).Item1, version);
            }
        }

        [Fact]
        public void WorkshopFile_DamagedWarnsThenAsks()
        {
            // Only two lines are written, so the file counts as damaged. The pipe-separated answer
            // passed to App must come back as three newline-joined lines.
            string dir = Harness.WorkDir("Garage One\n1234567890");
            using (App app = new App(dir, "", "Garage Two|0987654321|Petr Ivanov"))
            {
                Assert.True(app.Shown("Файл конфигурации поврежден!"));
                app.Connected();
                Assert.Equal("Garage Two\n0987654321\nPetr Ivanov", File.ReadAllText(Path.Combine(dir, "workshop.bin")));
            }
        }

        [Fact]
        public void WorkshopFile_TooShortAndCancelledEndsTheProgram()
        {
            // The name "ab" is too short. Cancelling the prompt must end the child process, and
            // its output must carry the box text after "BOX:".
            Assert.Contains("BOX: Не заполнена информация о мастерской", Harness.Child(Harness.WorkDir("ab\n123456789\nPetrov"), "cancel"));
        }

        [Fact]
        public void WorkshopButtonOpensTheCurrentDetailsAndSavesThem()
        {
            string dir = Harness.WorkDir();
            using (App app = new App(dir, "", "ok"))
            {
                app.Connected();
                // With the file deleted first, the wait below can only pass once the button's save
                // writes it again.
                File.Delete(Path.Combine(dir, "workshop.bin"));
                // BeginInvoke queues the click on the UI thread without blocking the test thread,
                // so a dialog opened by the click cannot stall the test.
                app.Form.BeginInvoke(new Action(() => app.Control<Button>("button_masterskyInfo").PerformClick()));
                Assert.True(Harness.WaitFor(() => File.Exists(Path.Combine(dir, "workshop.bin"))));
                Assert.True(Harness.WaitFor(() => File.ReadAllText(Path.Combine(dir, "workshop.bin")) == Harness.Workshop));
            }
        }

        [Fact]
        public void PortListing_SkipsOtherDevices()
        {
            string dir = Harness.WorkDir();
            // Each row misses the accepted device in one way: the right VID with another PID,
            // another VID with the right PID, or a non-USB entry. The label must still settle on
            // COM3, which none of these rows name.
            File.WriteAllText(Path.Combine(dir, "Win32_PnPEntity.txt"),
                "Other (COM1)\tUSB\\VID_2E3C&PID_1234\\0001\nOther (COM2)\tUSB\\VID_1234&PID_5740\\0001\nBluetooth (COM4)\tBTHENUM\\0001\n");
            using (App app = new App(dir))
            {
                Assert.True(Harness.WaitFor(() => app.Text("label_com") == "COM3"));
            }
        }

        [Fact]
        public void PortListing_OpenFailureEndsTheProgram()
        {
            string dir = Harness.WorkDir();
            // This row matches the accepted VID and PID, but COM7 cannot be opened, so the child
            // must report the open error.
            File.WriteAllText(Path.Combine(dir, "Win32_PnPEntity.txt"), "USB Serial Device (COM7)\tUSB\\VID_2E3C&PID_5740\\0001\n");
            Assert.Contains("BOX: Ошибка открытия порта", Harness.Child(dir));
        }

        [Fact]
        public void PortNameIsTakenFromTheCaption()
        {
            // The text inside the parentheses is taken. Without parentheses, the text runs from
            // "COM" to the end. Without "COM", the result is "N/A".
            Assert.Equal("COM5", Harness.Call(typeof(Form1), "ExtractComPortName", "USB Serial Device (COM5)"));
            Assert.Equal("COM12 port", Harness.Call(typeof(Form1), "ExtractComPortName", "USB COM12 port"));
            Assert.Equal("N/A", Harness.Call(typeof(Form1), "ExtractComPortName", "Bluetooth link"));
        }

        [Fact]
        public void RequestFramesCarryLengthDataAndCrc()
        {
            Form1 form = new Form1();
            Assert.Equal(0xA8CF, Form1.CRC_A(new byte[] { 0xE0, 2, 6, 0x10, 0, 0 }));
            Assert.Equal("e0020610cfa8", Form1.BytesToHexString((byte[])Harness.Call(form, "getSendPacket", 0x10)));
            // The limit request has length 7 and command 0xB0. 50 % is sent as 0x80 and 100 % as
            // 0xFF.
            Assert.Equal("e00207b080784f", Form1.BytesToHexString((byte[])Harness.Call(form, "getSendPacketOgranichenie", 50)));
            Assert.Equal("e00207b0ff08c4", Form1.BytesToHexString((byte[])Harness.Call(form, "getSendPacketOgranichenie", 100)));
        }

        [Fact]
        public void ErrorBitsMapToTheirIndicators()
        {
            // The array order is the bit order: bit 0 is PWR and bit 7 is I485.
            string[] fields = { "PWR", "CAN", "P1C", "P1M", "P2C", "INT", "OTH", "I485" };
            Type errors = typeof(Form1).GetNestedType("Errors_t", Harness.Any);
            for (int bit = 0; bit < 8; bit++)
            {
                object value = Activator.CreateInstance(errors, (byte)(1 << bit));
                // Exactly one field may read 1, and it must be the field for the bit that is set.
                Assert.Equal(new[] { fields[bit] }, fields.Where(f => (byte)Harness.Get(value, f) == 1).ToArray());
            }
        }

        /// <summary>
        /// Builds a reply frame: header 0xE0, direction, total length (payload plus 6), command,
        /// payload from offset 4, then the CRC. The CRC is computed while the last two bytes are
        /// still zero and is stored little-endian. An empty payload gives a 6-byte frame.
        /// </summary>
        static byte[] Frame(byte dir, byte cmd, byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 6];
            frame[0] = 0xE0;
            frame[1] = dir;
            frame[2] = (byte)frame.Length;
            frame[3] = cmd;
            payload.CopyTo(frame, 4);
            ushort crc = Form1.CRC_A(frame);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            return frame;
        }

        /// <summary>A 0x11 reply of 60 km/h.</summary>
        static byte[] LiveValues(int pulsePeriod = 192000)
        {
            // Speed goes at payload offset 3 as a ushort scaled by 256 (60 km/h is 15360). The
            // pulse period goes at offset 5 as an int. The frame is 31 bytes.
            byte[] payload = new byte[25];
            BitConverter.GetBytes((ushort)(60 * 256)).CopyTo(payload, 3);
            BitConverter.GetBytes(pulsePeriod).CopyTo(payload, 5);
            return Frame(1, 0x11, payload);
        }

        /// <summary>Runs action while the message boxes it opens are recorded and closed.</summary>
        static List<string> Boxes(Action action)
        {
            List<string> boxes = new List<string>();
            bool done = false;
            // The watcher runs in the background, so each box text is added under a lock. The done
            // flag stops it, and the Join below makes sure the list is complete before it is
            // returned.
            Thread watcher = new Thread(() => Harness.AnswerBoxes(text => { lock (boxes) boxes.Add(text); }, new Queue<string>(), () => done)) { IsBackground = true };
            watcher.Start();
            action();
            done = true;
            watcher.Join();
            return boxes;
        }

        [Fact]
        public void ReplyIsRefusedForBadCrcWrongDirOrUnknownCommand()
        {
            Form1 form = new Form1();
            byte[] badCrc = LiveValues();
            // Frame byte 6 is payload byte 2, which LiveValues leaves at zero. Flipping it breaks
            // only the CRC. Each case must raise exactly one box.
            badCrc[6] ^= 0xFF;
            Assert.StartsWith("CRC_A пакета не совпадает", Boxes(() => Harness.Call(form, "preparePacket", badCrc)).Single());
            // Direction 2 is the one requests use, so a reply carrying it is refused.
            Assert.StartsWith("DIR в пакете неверен", Boxes(() => Harness.Call(form, "preparePacket", Frame(2, 0x11, new byte[25]))).Single());
            Assert.Equal("Обнаружена неизвестная команда", Boxes(() => Harness.Call(form, "preparePacket", Frame(1, 0x99, new byte[0]))).Single());
        }

        /// <summary>Hands bytes to form.PortDataReceived as one chunk from a port.</summary>
        static void Feed(Form1 form, byte[] bytes)
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, bytes);
            // The type named System.IO.Ports.SerialPort is looked up in Form1's assembly and built
            // on a file path, so opening it delivers the file's bytes to the handler.
            object port = Activator.CreateInstance(typeof(Form1).Assembly.GetType("System.IO.Ports.SerialPort"), file);
            port.GetType().GetEvent("DataReceived").AddEventHandler(port, new SerialDataReceivedEventHandler(form.PortDataReceived));
            Harness.Call(port, "Open");
        }

        [Fact]
        public void LiveValuesWithoutPulsesShowZeroFrequency()
        {
            Form1 form = new Form1();
            // A zero pulse period must show "0" rather than fail.
            Harness.Call(form, "preparePacket", LiveValues(0));
            Assert.Equal("0", ((TextBox)Harness.Get(form, "textBox_Pulse_frequency")).Text);
        }

        [Fact]
        public void TwoFramesInOneChunkAreBothHandled()
        {
            Form1 form = new Form1();
            TextBox pulses = (TextBox)Harness.Get(form, "textBox_Pulse_frequency");
            // 2000 is the value the test expects from the second frame, so passing requires the
            // parser to continue past the first frame in the same chunk.
            Feed(form, LiveValues().Concat(LiveValues(96000)).ToArray());
            Assert.True(Harness.WaitFor(() => pulses.Text == "2000"));
        }

        [Fact]
        public void FrameInTwoPiecesIsHandledOnceComplete()
        {
            Form1 form = new Form1();
            Label speed = (Label)Harness.Get(form, "label_currentSpeed");
            string before = speed.Text;
            byte[] frame = LiveValues();
            Feed(form, frame.Take(10).ToArray());
            // The first 10 of the 31 bytes must sit in the buffer. After a pause the speed must be
            // unchanged, since no frame is complete yet.
            Assert.True(Harness.WaitFor(() => (int)Harness.Get(form, "bufferIndex") == 10));
            Thread.Sleep(200);
            Assert.Equal(before, speed.Text);
            Feed(form, frame.Skip(10).ToArray());
            // F1 uses the current culture, so the decimal separator matches the form's own
            // formatting.
            Assert.True(Harness.WaitFor(() => speed.Text == 60f.ToString("F1") + " км/ч"));
        }

        [Fact]
        public void GarbageOnTheLineIsReported()
        {
            Form1 form = new Form1();
            Assert.Contains("Мусор в канале (перед заголовком пакета)", Boxes(() =>
            {
                // The two bytes before the header must be reported. The one-second pause gives the
                // handler time to run before Boxes stops recording.
                Feed(form, new byte[] { 1, 2 }.Concat(LiveValues()).ToArray());
                Thread.Sleep(1000);
            }));
            Assert.Contains("Мусор в канале (не найден заголовок пакета)", Boxes(() =>
            {
                // Three bytes with no header at all must give the second message.
                Feed(new Form1(), new byte[] { 1, 2, 3 });
                Thread.Sleep(1000);
            }));
        }

        [Fact]
        public void AdaptationFailureShowsItsCode()
        {
            // "--result 3" makes adaptation return code 3, which the box must show.
            using (App app = new App(Harness.WorkDir(), "--result 3"))
            {
                app.Connected();
                app.Form.BeginInvoke(new Action(() => app.Control<Button>("button_write").PerformClick()));
                Assert.True(app.Shown("Код ошибки: 3"));
            }
        }

        [Fact]
        public void AdaptationWithoutAnswerEndsTheProgram()
        {
            Assert.Contains("Отсутвует ответ от УОС.", Harness.ChildWithDevice("--adapt-silent", "write"));
        }

        [Fact]
        public void ForcedLimitation100ReleasesThe50Button()
        {
            using (App app = new App(Harness.WorkDir()))
            {
                app.Connected();
                // Ui returns a value, so the lambda returns 0. The 50 button is pressed before 100
                // so the test can check that 100 releases it.
                app.Ui(() => { app.Control<Button>("button_ogranichenie50").PerformClick(); app.Control<Button>("button_ogranichenie100").PerformClick(); return 0; });
                Assert.Equal(SystemColors.Control, app.Ui(() => app.Control<Button>("button_ogranichenie50").BackColor));
                Assert.Equal(Color.IndianRed, app.Ui(() => app.Control<Button>("button_ogranichenie100").BackColor));
                Assert.True(Harness.WaitFor(() => app.Text("label_ogranichenie") == "100 %"));
            }
        }

        [Fact]
        public void SpeedSourceAndPedalButtonsRestoreOnlyTheirOwnParts()
        {
            using (App app = new App(Harness.WorkDir()))
            {
                app.Connected();
                // GNSS must disable both the coefficient and the speed-source box.
                app.Ui(() => app.Control<RadioButton>("radioButton_GNSS").Checked = true);
                Assert.False(app.Ui(() => app.Control<NumericUpDown>("numericUpDown_newCoefficientW").Enabled || app.Control<ComboBox>("comboBox_SourceSpeed").Enabled));
                // The pulse source must re-enable only the coefficient and leave the source box
                // disabled.
                app.Ui(() => app.Control<RadioButton>("radioButton_impuls").Checked = true);
                Assert.Equal(Color.Black, app.Ui(() => app.Control<Label>("label_9").ForeColor));
                Assert.True(app.Ui(() => app.Control<NumericUpDown>("numericUpDown_newCoefficientW").Enabled && !app.Control<ComboBox>("comboBox_SourceSpeed").Enabled));
                // Switching SHIM then analog must turn label_21 black while label_24 stays gray.
                app.Ui(() => app.Control<RadioButton>("radioButton_SHIM").Checked = true);
                app.Ui(() => app.Control<RadioButton>("radioButton_analog").Checked = true);
                Assert.Equal(Color.Black, app.Ui(() => app.Control<Label>("label_21").ForeColor));
                Assert.Equal(Color.Gray, app.Ui(() => app.Control<Label>("label_24").ForeColor));
            }
        }
    }
}
