/*
 * Helpers that drive the forms from tests. They read private fields by name, press buttons, open
 * context menus and write temp files. They also run an action while a timer dismisses message
 * boxes and fills in file dialogs. The assembly attribute runs tests one at a time, since they all
 * share Application.OpenForms, the timer-based dialog handling and temp files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FOF_UI.Tests
{
    // Drives the forms as a user does; private controls are reached by reflection.
    public static class UI
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            // A missing name makes GetField return null, so this line throws; a wrong T throws on
            // the cast.
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        public static void Type(object o, string name, string text)
        {
            Get<Control>(o, name).Text = text;
        }

        public static void Click(object o, string name)
        {
            Get<Button>(o, name).PerformClick();
        }

        // a right click: the box's context menu strip opens on it
        public static void RightClick(object o, string name)
        {
            Control c = Get<Control>(o, name);
            // The message goes straight to the control's protected WndProc, so no real mouse is
            // needed and the strip opens at once.
            Message m = Message.Create(c.Handle, 0x7B, c.Handle, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", All).Invoke(c, new object[] { m });
        }

        public static void Menu(object o, string box, string item)
        {
            RightClick(o, box);
            Get<ToolStripMenuItem>(o, item).PerformClick();
        }

        public static string TempFile(string text)
        {
            // GetTempFileName makes a new empty file with a unique name, which is then
            // overwritten.
            string s = Path.GetTempFileName();
            File.WriteAllText(s, text);
            return s;
        }

        // Runs act; answers a file dialog with s_File and closes each MessageBox, returning their texts.
        public static string Run(Action act, string s_File = null)
        {
            List<string> l = new List<string>();
            // A WinForms timer ticks on the UI thread and keeps firing while act sits in a modal
            // message box or dialog loop, which lets the handler answer them.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Copied to an array because pressing a button closes the form and changes
                // OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // These type and field names belong to the WinForms implementation's internal
                    // message box and file dialog forms; the box's first button is pressed.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        l.Add(Get<string>(f, "msgbox_text"));
                        Get<Button[]>(f, "buttons")[0].PerformClick();
                    }
                    else if (f.GetType().Name == "DialogForm")
                    {
                        // Sets the file name box and presses Open or Save, as a user typing a path
                        // would.
                        object fd = f.GetType().GetField("owner", All).GetValue(f);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", All).GetValue(fd)).Text = s_File;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", All).GetValue(fd)).PerformClick();
                    }
                }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            // Empty when no box appeared, which the tests use as their no-error check.
            return string.Join("\n", l);
        }
    }
}
