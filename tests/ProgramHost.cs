/*
 * Runs the program's window as Program.Main does, on one UI thread for the whole test run, with
 * the controller stand-in from stubs/ on COM2. A timer on that thread answers the program's message
 * boxes (Yes, or what a test queued) and keeps their texts, and fills its file dialogs with the
 * paths (and the file type) a test queued.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SyleNia.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyleNia.Tests
{
    public static class Ui
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private static readonly List<string> messages = new List<string>();
        private static readonly HashSet<Form> answered = new HashSet<Form>();
        private static Control host;

        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public static readonly Queue<string> Files = new Queue<string>();
        /// <summary>
        /// The file type (1-based, as FilterIndex) to choose in the next file dialog; 0 leaves it.
        /// </summary>
        public static int FileType;

        static Ui()
        {
            // журнал, с которого начинает контроллер: звонок с открытием и размыкание входа 2
            string journal = Path.Combine(Path.GetTempPath(), "sylenia-journal.txt");
            File.WriteAllLines(journal, new[] { "8051010001A79001112233FFFF010000", "80510100020200000000000000000000" });
            Environment.SetEnvironmentVariable("SYLENIA_CONTROLLER_PORT", "COM2");
            Environment.SetEnvironmentVariable("SYLENIA_CONTROLLER_JOURNAL", journal);

            // поток окна не обращается к полям Ui, пока не закончился этот статический конструктор
            var ready = new ManualResetEvent(false);
            Control created = null;
            var thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) => AnswerDialogs();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            host = created;
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)host.Invoke(func);
        }

        public static void Run(Action action)
        {
            host.Invoke(action);
        }

        /// <summary>
        /// Runs an action on the UI thread without waiting for it, for one that opens a modal window.
        /// </summary>
        public static void Post(Action action)
        {
            host.BeginInvoke(action);
        }

        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Thread.Sleep(100);
            }
            return true;
        }

        public static List<string> Messages()
        {
            lock (messages)
            {
                return messages.ToList();
            }
        }

        public static void ClearMessages()
        {
            lock (messages)
            {
                messages.Clear();
            }
        }

        public static bool WaitMessage(string fragment, int seconds)
        {
            return WaitFor(() => Messages().Any(m => m.Contains(fragment)), seconds);
        }

        public static object Field(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, Private) == null)
            {
                type = type.BaseType;
            }
            return type.GetField(name, Private).GetValue(owner);
        }

        private static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !answered.Contains(f)).ToList())
            {
                string type = form.GetType().Name;
                if (type == "MessageBoxForm")
                {
                    answered.Add(form);
                    lock (messages)
                    {
                        messages.Add((string)Field(form, "msgbox_text"));
                    }
                    form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
                }
                else if (type == "DialogForm" && Files.Count > 0)
                {
                    answered.Add(form);
                    object dialog = Field(form, "owner");
                    if (FileType > 0)
                    {
                        ((ComboBox)Field(dialog, "fileTypeComboBox")).SelectedIndex = FileType - 1;
                        FileType = 0;
                    }
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = Files.Dequeue();
                    // нажатие может открыть ещё одно окно: не изнутри этого таймера
                    host.BeginInvoke(new Action(() => typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Private).Invoke(dialog, new object[] { null, EventArgs.Empty })));
                }
            }
            answered.RemoveWhere(f => f.IsDisposed);
        }
    }

    /// <summary>
    /// One run of the program: its main window shown, with the controller plugged in or not.
    /// </summary>
    public class RunningProgram : IDisposable
    {
        public readonly fMain Form;

        public RunningProgram(bool plugged)
        {
            Form = Ui.Run(() =>
            {
                Controller.Instance.Plugged = plugged;
                var form = new fMain();
                form.Show();
                return form;
            });
        }

        public SyleNia Device
        {
            get { return Get<SyleNia>("device"); }
        }

        public T Get<T>(string field)
        {
            return (T)Ui.Field(Form, field);
        }

        /// <summary>
        /// Runs one of fMain's handlers on the UI thread, as its event would.
        /// </summary>
        public void Call(string handler, params object[] args)
        {
            Ui.Run(() => typeof(fMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args));
        }

        public void Click(string button)
        {
            Ui.Run(() => Get<Button>(button).PerformClick());
        }

        public void Show(string tabPage)
        {
            Ui.Run(() => Get<TabControl>("tabs").SelectedTab = Get<TabPage>(tabPage));
        }

        public void Dispose()
        {
            Ui.Run(() => Form.Close());
            // как при завершении программы: таймеры SyleNia остановлены, порт закрыт
            MethodInfo finalize = typeof(SyleNia).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance);
            finalize.Invoke(Device, null);
            Thread.Sleep(300);
            finalize.Invoke(Device, null);
            Ui.ClearMessages();
        }
    }

    /// <summary>
    /// The program once it has found the controller and read its settings, phones and time.
    /// </summary>
    public sealed class ConnectedProgram : RunningProgram
    {
        public ConnectedProgram() : base(true)
        {
            Assert.True(Ui.WaitFor(() => Get<TabControl>("tabs").Visible && Get<DataGridView>("GridTel").Rows.Count == 5000 && Get<Label>("ldtDevice").Text != "", 60));
        }
    }

    [CollectionDefinition("Connected")]
    public class ConnectedCollection : ICollectionFixture<ConnectedProgram>
    {
    }
}
