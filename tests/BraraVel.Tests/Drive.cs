using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Stand_in_server;

namespace BraraVel.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: their own event handlers and controls.
    /// </summary>
    public static class Drive
    {
        private const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, ALL);
                if (f != null)
                {
                    return (T)f.GetValue(o);
                }
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        // runs one of the form's event handlers, as a click on that control does
        public static void click(object form, string handler)
        {
            Type t = form.GetType();
            while (t.GetMethod(handler, ALL | BindingFlags.DeclaredOnly) == null)
            {
                t = t.BaseType;
            }
            t.GetMethod(handler, ALL | BindingFlags.DeclaredOnly).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static void wait_until(Ui_thread ui, Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!ui.Run(done))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("the form did not get there");
                }
                Thread.Sleep(50);
            }
        }

        // waits until a dialog of type T is open
        public static T dialog<T>(Ui_thread ui) where T : Form
        {
            T found = null;
            wait_until(ui, () =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible && !f.IsDisposed) found = (T)f;
                }
                return found != null;
            });
            return found;
        }

        // waits for the program's message box, returns its text and confirms it
        public static string answer_msg_box(Ui_thread ui)
        {
            Common_MSG_FORM box = dialog<Common_MSG_FORM>(ui);
            return ui.Run(() =>
            {
                string text = field<string>(box, "show_msg");
                click(box, "yes_panel_Click");
                return text;
            });
        }

        // a stand-in server on a free port of this machine, and the program pointed at it
        public static Server start_server()
        {
            Server server = new Server(Receiver.free_port(), "merchant", "pass12345", "一号店", "13800000000");
            server.Start();
            Receiver.settings.Reset();
            Receiver.settings["server_base_url"] = server.base_url;
            return server;
        }

        // a page hosted in the main window, as the main window hosts its pages
        public static Ui_thread host_page(Func<Main_form, Form> create)
        {
            return new Ui_thread(() =>
            {
                Main_form mf = new Main_form();
                Form page = create(mf);
                page.TopLevel = false;
                mf.Controls.Add(page);
                page.Show();
                return mf;
            });
        }

        public static T page<T>(Ui_thread ui) where T : Form
        {
            foreach (Control c in ui.form.Controls)
            {
                if (c is T)
                {
                    return (T)c;
                }
            }
            throw new InvalidOperationException("no page " + typeof(T).Name);
        }
    }
}
