using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axsdvax32Lib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CsSampleAx.Tests
{
    /// <summary>
    /// Drives Form1 as a user would: clicks its menu items, answers its file dialogs and reads and
    /// closes its message boxes from a timer that ticks inside their modal loops.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Form1 with a copy of the test PDF opened through File > Open.
        /// </summary>
        public static Form1 Open(string name)
        {
            Form1 form = Start();
            Assert.Empty(Click(form, "menuItemOpen", Copy(name)));
            return form;
        }

        private static object Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Private);
                if (field != null)
                {
                    return field.GetValue(target);
                }
            }
            throw new MissingFieldException(name);
        }

        public static MenuItem Item(Form1 form, string name)
        {
            return (MenuItem)Field(form, name);
        }

        public static AxSignDocActiveX Control(Form1 form)
        {
            return (AxSignDocActiveX)Field(form, "axSignDocActiveX1");
        }

        /// <summary>
        /// Clicks the menu item; each file dialog it opens takes the next answer (null, or none
        /// left, cancels). Returns the texts of the message boxes shown meanwhile.
        /// </summary>
        public static List<string> Click(Form1 form, string item, params string[] answers)
        {
            return Run(() => Item(form, item).PerformClick(), answers);
        }

        /// <summary>
        /// A right-click on a field in the control's view, which lists three lines above the
        /// fields, one a line.
        /// </summary>
        public static List<string> RightClick(Form1 form, int field)
        {
            Control view = View(form);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Right, 1, 5, (3 + field) * view.Font.Height + 1, 0);
            return Run(() => typeof(Control).GetMethod("OnMouseDown", Private).Invoke(view, new object[] { click }));
        }

        /// <summary>
        /// The control's view, standing in front of the wrapper in the form.
        /// </summary>
        public static Control View(Form1 form)
        {
            return form.Controls.Cast<Control>().First(control => control is sdvax32Lib.ISignDocActiveX);
        }

        /// <summary>
        /// Runs the action while a timer answers the form shown last, the one whose modal loop is
        /// running. A file dialog is answered after the tick, so that a message box it shows gets
        /// ticks too.
        /// </summary>
        public static List<string> Run(Action action, params string[] answers)
        {
            List<string> messages = new List<string>();
            Queue<string> queue = new Queue<string>(answers);
            bool answering = false;
            using (Timer timer = new Timer())
            {
                timer.Interval = 1;
                timer.Tick += delegate
                {
                    Form open = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)Field(open, "msgbox_text"));
                        open.Close();
                    }
                    else if (open.GetType().Name == "DialogForm" && !answering)
                    {
                        answering = true;
                        open.BeginInvoke((MethodInvoker)delegate
                        {
                            Answer((FileDialog)Field(open, "owner"), queue.Count > 0 ? queue.Dequeue() : null);
                            answering = false;
                        });
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        private static void Answer(FileDialog dialog, string answer)
        {
            if (answer == null)
            {
                ((Button)Field(dialog, "cancelButton")).PerformClick();
            }
            else
            {
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = answer;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            }
        }

        /// <summary>
        /// A path in a new folder of its own.
        /// </summary>
        public static string NewPath(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }

        /// <summary>
        /// A fresh copy of a test PDF.
        /// </summary>
        public static string Copy(string name)
        {
            string path = NewPath(name);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name), path);
            return path;
        }
    }
}
