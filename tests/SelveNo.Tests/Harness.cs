using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SelveNo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelveNo.Tests
{
    /// <summary>
    /// The generator stand-in (stubs/generator/generator.py) on a temporary port, listed in the
    /// device table that SELVENO_USB_DEVICES names.
    /// </summary>
    public sealed class Generator : IDisposable
    {
        public readonly string Port;
        private readonly Process process;

        public Generator(string table, params string[] args)
        {
            Port = Path.Combine(Path.GetTempPath(), "selveno-test-" + Guid.NewGuid().ToString("N"));
            var start = new ProcessStartInfo("python3", "\"" + Script() + "\" --port " + Port + " " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["SELVENO_USB_DEVICES"] = table;
            process = Process.Start(start);
            process.StandardOutput.ReadLine(); // "generator on PORT" once the line is in the table
        }

        /// <summary>Unplugs the stand-in: SIGTERM takes its link and its table line away.</summary>
        public void Dispose()
        {
            if (process.HasExited)
                return;
            Signal("TERM");
            process.WaitForExit(5000);
        }

        /// <summary>Sends the stand-in a signal: STOP keeps it from answering until CONT.</summary>
        public void Signal(string name)
        {
            Process.Start("kill", "-" + name + " " + process.Id).WaitForExit();
        }

        private static string Script()
        {
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, "stubs", "generator", "generator.py");
                if (File.Exists(path))
                    return path;
            }
            throw new FileNotFoundException("stubs/generator/generator.py");
        }
    }

    /// <summary>
    /// A thread of its own for the forms (one for the run: Mono posts every BackgroundWorker
    /// completion to the first such thread): runs the actions handed to it one after another, and
    /// pumps window messages (timers, USB events, BackgroundWorker completions) only when asked.
    /// </summary>
    public sealed class UiThread
    {
        private readonly BlockingCollection<Action> actions = new BlockingCollection<Action>();
        private readonly Thread thread;

        public UiThread()
        {
            thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in actions.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public T Run<T>(Func<T> func)
        {
            if (Thread.CurrentThread == thread)
                return func();
            T result = default(T);
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                actions.Add(() =>
                {
                    try { result = func(); }
                    catch (Exception e) { error = e; }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null)
                throw new TargetInvocationException(error);
            return result;
        }

        public void Run(Action action)
        {
            Run(() => { action(); return 0; });
        }

        /// <summary>Pumps messages until the condition holds or the seconds run out.</summary>
        public bool PumpUntil(Func<bool> condition, double seconds)
        {
            return Run(() =>
            {
                var watch = Stopwatch.StartNew();
                while (!condition())
                {
                    if (watch.Elapsed.TotalSeconds > seconds)
                        return false;
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                return true;
            });
        }
    }

    public static class Priv
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            object instance = target is Type ? null : target;
            FieldInfo field = type.GetField(name, Any);
            return (T)(field != null ? field.GetValue(instance) : type.GetProperty(name, Any).GetValue(instance));
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target as Type ?? target.GetType();
            type.GetField(name, Any).SetValue(target is Type ? null : target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            foreach (MethodInfo method in type.GetMethods(Any))
                if (method.Name == name && method.GetParameters().Length == args.Length)
                    return method.Invoke(target is Type ? null : target, args);
            throw new MissingMethodException(type.Name, name);
        }

        /// <summary>Raises a control's event the way a person's input does, through its On method.</summary>
        public static void Raise(Control control, string onMethod, EventArgs e)
        {
            for (Type type = control.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null);
                if (method != null)
                {
                    method.Invoke(control, new object[] { e });
                    return;
                }
            }
            throw new MissingMethodException(control.GetType().Name, onMethod);
        }
    }

    /// <summary>
    /// One main window for the whole run, as the program has one: its parameter list is static.
    /// Built on a SerialHandler to the run's own generator stand-in. It is never closed, and its
    /// generator is never stopped while it lives: both end the process, as the program means to.
    /// </summary>
    public sealed class MainWindow
    {
        public static readonly string Table = Path.Combine(Path.GetTempPath(), "selveno-test-usb-" + Guid.NewGuid().ToString("N"));
        private static MainWindow instance;

        public readonly UiThread Ui = new UiThread();
        public readonly Generator Generator;
        public readonly SerialHandler Handler;
        public readonly wfSelveNo Form;

        private MainWindow()
        {
            Environment.SetEnvironmentVariable("SELVENO_USB_DEVICES", Table);
            Program.Logger = Program.Logger ?? new Logger();
            Program.publicLang = "ru";
            Generator = new Generator(Table, "--tick", "0.05");
            // The run ends by unloading the tests' domain; the window's thread pumps no more
            // messages then, so no poll sees its generator go.
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Generator.Dispose();
            Handler = Ui.Run(() => new SerialHandler(Generator.Port));
            Form = Ui.Run(() => { var form = new wfSelveNo(Handler); form.Show(); return form; });
            // The splash tests switch the device table; an unplug seen here would restart the
            // program, that is end the test run, so this window stops watching the table.
            Ui.Run(() => Priv.Get<USBClassLibrary.USBClass>(Form, "USBPort").RegisterForDeviceChange(false, Form.Handle));
        }

        public static MainWindow Get()
        {
            return instance ?? (instance = new MainWindow());
        }

        public T Control<T>(string name) where T : Control
        {
            return Priv.Get<T>(Form, name);
        }

        public string Text(string control)
        {
            return Ui.Run(() => Control<Control>(control).Text);
        }

        /// <summary>The stand-in's register, as it answers a read.</summary>
        public string Register(string key)
        {
            return Ui.Run(() => Handler.getValue(key));
        }

        public void Write(string key, string value)
        {
            Ui.Run(() => Handler.setValue(key, value));
        }

        public object Call(string method, params object[] args)
        {
            return Ui.Run(() => Priv.Call(Form, method, args));
        }

        public void Tick()
        {
            Call("timerRead_Tick", null, EventArgs.Empty);
        }

        /// <summary>Types into a text box as a person does: enter, text, leave with validation.</summary>
        public void Type(string textBox, string text)
        {
            Ui.Run(() =>
            {
                var box = Control<TextBox>(textBox);
                Priv.Raise(box, "OnEnter", EventArgs.Empty);
                box.Text = text;
                Priv.Raise(box, "OnValidating", new System.ComponentModel.CancelEventArgs());
                Priv.Raise(box, "OnValidated", EventArgs.Empty);
            });
        }

        /// <summary>
        /// Runs the action on the window's thread, answering each message box it shows with the
        /// given button; returns the boxes' texts.
        /// </summary>
        public List<string> Answering(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            Ui.Run(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        if (form.GetType().Name == "MessageBoxForm" && form.DialogResult == DialogResult.None)
                        {
                            texts.Add(Priv.Get<string>(form, "msgbox_text"));
                            form.DialogResult = answer;
                        }
                };
                timer.Start();
                try { action(); }
                finally { timer.Dispose(); }
            });
            return texts;
        }
    }

    /// <summary>
    /// A second main window on a stand-in of its own (another mode or firmware). The program has
    /// one window a process and keeps its parameters in a static list, so this window gets a list
    /// of its own while it is used; disposing it puts the run's window back in charge. Like the
    /// run's window it is never closed, and it stops polling and watching the device table.
    /// </summary>
    public sealed class OtherWindow : IDisposable
    {
        private readonly MainWindow main = MainWindow.Get();
        private readonly object mainParameters;
        private readonly string firmware = Program.CurrentFirmwareVersion;
        private readonly int intFirmware = wfSelveNo.IntCurrentFirmwareVersion;
        public readonly Generator Generator;
        public readonly SerialHandler Handler;
        public readonly wfSelveNo Form;

        public OtherWindow(params string[] generatorArgs)
        {
            Generator = new Generator(MainWindow.Table, generatorArgs);
            mainParameters = Priv.Get<object>(typeof(wfSelveNo), "ParameterList");
            Priv.Set(typeof(wfSelveNo), "ParameterList", Activator.CreateInstance(mainParameters.GetType()));
            Handler = main.Ui.Run(() => new SerialHandler(Generator.Port));
            Form = main.Ui.Run(() => new wfSelveNo(Handler));
            main.Ui.Run(() =>
            {
                Priv.Get<USBClassLibrary.USBClass>(Form, "USBPort").RegisterForDeviceChange(false, Form.Handle);
                Priv.Get<System.Windows.Forms.Timer>(Form, "timerRead").Enabled = false;
            });
        }

        public object Call(string method, params object[] args)
        {
            return main.Ui.Run(() => Priv.Call(Form, method, args));
        }

        public string Text(string control)
        {
            return main.Ui.Run(() => Priv.Get<Control>(Form, control).Text);
        }

        public void Dispose()
        {
            Priv.Set(typeof(wfSelveNo), "ParameterList", mainParameters);
            Program.CurrentFirmwareVersion = firmware;
            wfSelveNo.IntCurrentFirmwareVersion = intFirmware;
            Handler.SerialPort.Close();
            Generator.Dispose();
            main.Tick();
        }
    }
}
