using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace IXNETEC.Tests
{
    /// <summary>
    /// Drives the program's forms: reaches their private controls, and answers the modal windows
    /// (message boxes, dialogs) that they open while a test waits on them.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// The text of every message box shown, in order.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// The answer given to message boxes (Yes and OK both mean yes).
        /// </summary>
        public static DialogResult Answer = DialogResult.Yes;

        static readonly List<KeyValuePair<Type, Action<Form>>> handlers = new List<KeyValuePair<Type, Action<Form>>>();
        static Timer timer;

        /// <summary>
        /// Clears the messages and handlers, and starts watching for modal windows.
        /// </summary>
        public static void Start()
        {
            Messages.Clear();
            handlers.Clear();
            Answer = DialogResult.Yes;
            if (timer == null)
            {
                timer = new Timer();
                timer.Interval = 50;
                timer.Tick += delegate { Watch(); };
                timer.Start();
            }
        }

        /// <summary>
        /// When a form of type T opens, runs Act on it once (e.g. fills it in and clicks OK).
        /// </summary>
        public static void When<T>(Action<T> Act) where T : Form
        {
            handlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => Act((T)f)));
        }

        static void Watch()
        {
            List<Form> forms = new List<Form>(OpenForms());
            forms.Reverse();
            foreach (Form f in forms)
            {
                if (!f.Visible || f.IsDisposed)
                {
                    continue;
                }
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Get(f, "msgbox_text"));
                    bool yes = Answer == DialogResult.Yes || Answer == DialogResult.OK;
                    Type t = f.GetType();
                    MethodInfo mi = null;
                    foreach (string name in yes ? new[] { "YesClick", "OkClick" } : new[] { "NoClick", "CancelClick" })
                    {
                        // The first button the box has (Yes before OK, No before Cancel).
                        if (mi == null && HasButton(f, name))
                        {
                            mi = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
                        }
                    }
                    mi.Invoke(f, new object[] { null, EventArgs.Empty });
                    return;
                }
                for (int i = 0; i < handlers.Count; i++)
                {
                    if (handlers[i].Key.IsInstanceOfType(f))
                    {
                        Action<Form> act = handlers[i].Value;
                        handlers.RemoveAt(i);
                        // Run after this tick, so that the timer goes on answering the message
                        // boxes the action opens.
                        f.BeginInvoke(act, f);
                        return;
                    }
                }
            }
        }

        static bool HasButton(Form f, string ClickName)
        {
            string buttons = Get(f, "msgbox_buttons").ToString();
            switch (ClickName)
            {
                case "YesClick": case "NoClick": return buttons.Contains("Yes");
                case "OkClick": return buttons.StartsWith("OK");
                default: return buttons.Contains("Cancel");
            }
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms)
            {
                yield return f;
            }
        }

        /// <summary>
        /// A private field (a control) of a form.
        /// </summary>
        public static object Get(object Owner, string Name)
        {
            for (Type t = Owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                {
                    return fi.GetValue(Owner);
                }
            }
            throw new MissingFieldException(Owner.GetType().Name, Name);
        }

        public static T Get<T>(object Owner, string Name)
        {
            return (T)Get(Owner, Name);
        }

        /// <summary>
        /// Clicks a button or tool-strip button of a form, as the user does.
        /// </summary>
        public static void Click(object Owner, string Name)
        {
            object c = Get(Owner, Name);
            if (c is ToolStripItem)
            {
                ((ToolStripItem)c).PerformClick();
            }
            else
            {
                ((Button)c).PerformClick();
            }
        }

        /// <summary>
        /// Shows a form and lets it load.
        /// </summary>
        public static T Show<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }
    }
}
