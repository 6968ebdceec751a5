using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace IxraTix.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: their buttons are clicked, or their own handlers
    /// called by name, and the modal windows they open (message boxes, file dialogs, the program's
    /// dialogs) are answered while they are open.
    /// </summary>
    public static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The texts of the message boxes shown so far.</summary>
        public static readonly List<string> Messages = new List<string>();

        static readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
        static readonly HashSet<Form> handled = new HashSet<Form>();
        static Exception failure;
        static readonly Dictionary<Form, int> ages = new Dictionary<Form, int>();
        static readonly Dictionary<Form, Func<Form, bool>> answeredWith = new Dictionary<Form, Func<Form, bool>>();

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target.GetType();
            while (type.GetMethod(method, All) == null) type = type.BaseType;
            return type.GetMethod(method, All).Invoke(target, args.Length == 0 && type.GetMethod(method, All).GetParameters().Length == 2 ? new object[] { target, EventArgs.Empty } : args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)FieldOf(target.GetType(), field).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            FieldOf(target.GetType(), field).SetValue(target, value);
        }

        static FieldInfo FieldOf(Type type, string field)
        {
            while (type.GetField(field, All) == null) type = type.BaseType;
            return type.GetField(field, All);
        }

        /// <summary>Runs the action; the answers go, in order, to the modal windows it opens.
        /// A message box not answered gets its first button, any other dialog is cancelled.</summary>
        public static void Run(Action action, params Func<Form, bool>[] queued)
        {
            List<Func<Form, bool>> outer = answers.ToList();
            answers.Clear();
            foreach (Func<Form, bool> answer in queued) answers.Enqueue(answer);
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 })
            {
                timer.Tick += delegate { AnswerOpenDialogs(); };
                timer.Start();
                action();
                Pump(100);
                timer.Stop();
            }
            Exception failed = failure;
            failure = null;
            if (failed != null) throw new Xunit.Sdk.XunitException("an answer failed: " + failed);
            int unused = answers.Count;
            answers.Clear();
            foreach (Func<Form, bool> answer in outer) answers.Enqueue(answer);
            Assert(unused == 0, unused + " answers were not used");
        }

        /// <summary>As Run, and then lets the program's own timers run until done() or 20 s.</summary>
        public static void RunUntil(Action action, Func<bool> done, params Func<Form, bool>[] queued)
        {
            Messages.Clear();
            Run(() =>
            {
                action();
                DateTime end = DateTime.Now.AddSeconds(20);
                while (!done() && DateTime.Now < end) Pump(20);
            }, queued);
            Assert(done(), "the program did not finish in time");
        }

        /// <summary>Takes count readings as the form's reading timer does, letting the form run between them.</summary>
        public static void Readings(Form home, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Call(home, "mmTimerReading_Tick");
                Pump(30);
            }
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        static void Assert(bool condition, string message)
        {
            if (!condition) throw new Xunit.Sdk.XunitException(message);
        }

        //Only the newest modal window is answered: one below it is still busy opening it. A window
        //that is still open half a second after its answer is answered again the same way.
        static void AnswerOpenDialogs()
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (form == null) return;
            if (handled.Contains(form))
            {
                bool common = form.GetType().Name == "MessageBoxForm" || form.GetType().Name == "DialogForm";
                if (++ages[form] % 25 == 0 && common) Answer(form, answeredWith[form]);
                return;
            }
            handled.Add(form);
            ages[form] = 0;
            if (form.GetType().Name == "MessageBoxForm")
            {
                Messages.Add(Get<string>(form, "msgbox_text"));
            }
            Func<Form, bool> answer = answers.Count > 0 && answers.Peek()(form) ? answers.Dequeue() : null;
            answeredWith[form] = answer;
            if (answer == null) Answer(form, null);
        }

        static void Answer(Form form, Func<Form, bool> answer)
        {
            if (answer != null)
            {
                answer(form);
            }
            else if (form.GetType().Name == "MessageBoxForm")
            {
                Get<Button[]>(form, "buttons")[0].PerformClick();
            }
            else
            {
                form.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>Answers the next message box with the result, after the action if one is given.</summary>
        public static Func<Form, bool> Message(DialogResult result, Action before = null)
        {
            return form =>
            {
                if (form.GetType().Name != "MessageBoxForm") return false;
                if (before != null) before();
                form.DialogResult = result;
                return true;
            };
        }

        /// <summary>Answers the next file dialog with the path.</summary>
        public static Func<Form, bool> File(string path)
        {
            return form =>
            {
                if (form.GetType().Name != "DialogForm") return false;
                object dialog = Get<object>(form, "owner");
                // Mono's file view draws thumbnails of image files on a thread that waits for the
                // dialog while it holds the lock that closing the dialog takes: that thread is
                // stopped, and its last call let through, before the dialog closes.
                object thumbnails = Get<object>(Get<object>(dialog, "mwfFileView"), "thumbCreator");
                if (thumbnails != null) Set(thumbnails, "stopped", true);
                Pump(100);
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
                return true;
            };
        }

        /// <summary>Answers the next dialog of type T with the action, which closes it.</summary>
        public static Func<Form, bool> Dialog<T>(Action<T> act) where T : Form
        {
            return form =>
            {
                if (!(form is T)) return false;
                // Run from the form's message loop, so that the windows it opens are answered too. A
                // failure ends the dialog by its result, which a disabled form also takes.
                form.BeginInvoke((Action)(() =>
                {
                    try { act((T)form); }
                    catch (Exception e) { failure = e; form.DialogResult = DialogResult.Cancel; }
                }));
                return true;
            };
        }

        /// <summary>Clicks the form's button as a user does: a disabled form ignores it.</summary>
        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>A step of RunProgram: clicks the button once a form of the type shows.</summary>
        public static Func<bool> ClickOn(Type type, string button)
        {
            return () =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType() == type && f.Visible);
                if (form != null) form.BeginInvoke((Action)(() => Click(form, button)));
                return form != null;
            };
        }

        /// <summary>Runs the program as its Main does, taking each step in turn from its message
        /// loop until the step returns true. True when every step was taken and the program then
        /// ended by itself within 20 s; else its loop is ended here (its main form may be gone, so the quit message is
        /// sent to no form) and false is returned.</summary>
        public static bool RunProgram(params Func<bool>[] steps)
        {
            Pump(100);
            int step = 0;
            DateTime end = DateTime.Now.AddSeconds(20);
            bool stuck = false;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    if (step < steps.Length && steps[step]()) { step++; end = DateTime.Now.AddSeconds(20); }
                    else if (DateTime.Now > end && !stuck)
                    {
                        stuck = true;
                        Type thread = typeof(Application).GetNestedType("MWFThread", All);
                        ((ApplicationContext)thread.GetProperty("Context", All).GetValue(thread.GetProperty("Current", All).GetValue(null))).MainForm = null;
                        Application.ExitThread();
                    }
                };
                timer.Start();
                Application.Run(new StartForm());
            }
            return !stuck && step == steps.Length;
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            handled.Clear();
            ages.Clear();
            answeredWith.Clear();
            Messages.Clear();
        }

        public static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), "ixratix-" + Guid.NewGuid().ToString("N") + extension);
        }
    }
}
