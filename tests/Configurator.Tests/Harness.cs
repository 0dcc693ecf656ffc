using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Configurator.Tests
{
    /// <summary>
    /// Runs Form1 as Program does, with the device stand-in on a pty in a temporary working
    /// folder, and answers every modal box it opens. Paths that end in Environment.Exit run in a
    /// child process: this assembly's Main.
    /// </summary>
    static class Harness
    {
        public const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public const string Workshop = "Garage One\n1234567890\nIvan Petrov";

        public static string Repo
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "stubs", "device.py")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                return dir;
            }
        }

        public static string WorkDir(string workshop = Workshop)
        {
            string dir = Path.Combine(Path.GetTempPath(), "cfg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            if (workshop != null)
            {
                File.WriteAllText(Path.Combine(dir, "workshop.bin"), workshop);
            }
            return dir;
        }

        /// <summary>Starts the device stand-in in dir and waits until its port is linked.</summary>
        public static Process Device(string dir, string options = "")
        {
            Process device = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Repo, "stubs", "device.py") + "\" " + options)
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            device.StandardOutput.ReadLine();
            return device;
        }

        public static object Get(object target, string name) => target.GetType().GetField(name, Any).GetValue(target);

        public static object Call(object target, string name, params object[] args) =>
            (target as Type ?? target.GetType()).GetMethod(name, Any).Invoke(target is Type ? null : target, args);

        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>
        /// Until stop is set: records the text of each message box and presses OK; each MasteryInfo
        /// takes the next answer ("name|TIN|serviceman", "ok" for OK as it stands, null for Cancel).
        /// </summary>
        public static void AnswerBoxes(Action<string> message, Queue<string> mastery, Func<bool> stop)
        {
            HashSet<Form> answered = new HashSet<Form>();
            while (!stop())
            {
                Thread.Sleep(50);
                Form[] forms;
                try
                {
                    forms = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                foreach (Form form in forms.Where(f => f.IsHandleCreated && f.Visible && !answered.Contains(f)))
                {
                    try
                    {
                        Answer(form, answered, message, mastery);
                    }
                    catch (Exception)
                    {
                        // The box closed meanwhile.
                    }
                }
            }
        }

        static void Answer(Form form, HashSet<Form> answered, Action<string> message, Queue<string> mastery)
        {
            if (form.GetType().Name == "MessageBoxForm")
            {
                answered.Add(form);
                message((string)typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm").GetField("msgbox_text", Any).GetValue(form));
                form.BeginInvoke(new Action(() => form.DialogResult = DialogResult.OK));
            }
            else if (form is MasteryInfo info)
            {
                answered.Add(form);
                string answer = mastery.Count > 0 ? mastery.Dequeue() : null;
                form.BeginInvoke(new Action(() =>
                {
                    if (answer != null && answer != "ok")
                    {
                        string[] parts = answer.Split('|');
                        info.textBox_org.Text = parts[0];
                        info.textBox_INN.Text = parts[1];
                        info.textBox_master.Text = parts[2];
                    }
                    info.DialogResult = answer != null ? DialogResult.OK : DialogResult.Cancel;
                }));
            }
        }

        public static void RunProgram() => Call(typeof(Form1).Assembly.GetType("Configurator.Program"), "Main");

        /// <summary>
        /// Child process: runs the program in the current folder, prints every message box as
        /// "BOX: text"; the arguments answer the MasteryInfo dialogs in turn ("cancel" for Cancel),
        /// and "write" presses "Записать" once the settings are read.
        /// </summary>
        static void Main(string[] args)
        {
            Queue<string> mastery = new Queue<string>(args.Where(a => a != "write").Select(a => a == "cancel" ? null : a));
            new Thread(() => AnswerBoxes(text => Console.WriteLine("BOX: " + text.Replace('\n', ' ')), mastery, () => false)) { IsBackground = true }.Start();
            if (args.Contains("write"))
            {
                new Thread(() =>
                {
                    Form1 form = null;
                    WaitFor(() => (form = Application.OpenForms.OfType<Form1>().FirstOrDefault()) != null && (bool)Get(form, "startTimerAsync"), 30000);
                    form.BeginInvoke(new Action(() => ((Button)Get(form, "button_write")).PerformClick()));
                }) { IsBackground = true }.Start();
            }
            RunProgram();
        }

        /// <summary>Starts exe under mono in dir; its output is read, Mono's own report at exit dropped.</summary>
        public static Process Start(string dir, string exe, params string[] args)
        {
            Process process = Process.Start(new ProcessStartInfo("mono", string.Join(" ", new[] { exe }.Concat(args).Select(a => "\"" + a + "\"")))
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            process.StandardError.ReadToEndAsync();
            return process;
        }

        /// <summary>Child in a fresh working folder with the device stand-in started there first.</summary>
        public static string ChildWithDevice(string deviceOptions, params string[] args)
        {
            string dir = WorkDir();
            Process device = Device(dir, deviceOptions);
            try
            {
                return Child(dir, args);
            }
            finally
            {
                device.Kill();
            }
        }

        /// <summary>Runs this assembly's Main in dir; returns what it printed once it ended.</summary>
        public static string Child(string dir, params string[] args)
        {
            Process child = Start(dir, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configurator.Tests.exe"), args);
            System.Threading.Tasks.Task<string> output = child.StandardOutput.ReadToEndAsync();
            bool ended = child.WaitForExit(30000);
            if (!ended)
            {
                child.Kill();
            }
            Assert.True(ended, "the program did not end");
            return output.Result;
        }
    }

    /// <summary>
    /// Form1 started by Program on its own STA thread in a working folder, with the device
    /// stand-in started there first.
    /// </summary>
    sealed class App : IDisposable
    {
        public readonly List<string> Boxes = new List<string>();
        public Form1 Form;
        private readonly Thread ui;
        private readonly Thread watcher;
        private bool stopped;

        private readonly Process device;

        public App(string dir, string deviceOptions = "", params string[] mastery)
        {
            device = Harness.Device(dir, deviceOptions);
            Environment.CurrentDirectory = dir;
            watcher = new Thread(() => Harness.AnswerBoxes(text => { lock (Boxes) Boxes.Add(text); }, new Queue<string>(mastery), () => stopped)) { IsBackground = true };
            watcher.Start();
            ui = new Thread(Harness.RunProgram) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(Harness.WaitFor(() => (Form = Application.OpenForms.OfType<Form1>().FirstOrDefault()) != null && Form.IsHandleCreated));
        }

        public T Ui<T>(Func<T> read) => (T)Form.Invoke(read);

        public T Control<T>(string name) where T : Control => (T)Harness.Get(Form, name);

        public string Text(string name) => Ui(() => Control<Control>(name).Text);

        public bool Shown(string message) => Harness.WaitFor(() => { lock (Boxes) return Boxes.Any(b => b.Contains(message)); });

        /// <summary>Waits for the settings reply, which turns polling on.</summary>
        public void Connected() => Assert.True(Harness.WaitFor(() => (bool)Harness.Get(Form, "startTimerAsync")));

        /// <summary>
        /// The device is stopped first and its last replies let in, so that none reaches the
        /// window after it closed.
        /// </summary>
        public void Dispose()
        {
            Process.Start("kill", "-STOP " + device.Id).WaitForExit();
            Thread.Sleep(300);
            Form.Invoke(new Action(Form.Close));
            ui.Join(5000);
            stopped = true;
            watcher.Join();
            device.Kill();
        }
    }
}
