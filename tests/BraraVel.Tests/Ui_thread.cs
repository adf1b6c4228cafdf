using System;
using System.Threading;
using System.Windows.Forms;

namespace BraraVel.Tests
{
    /// <summary>
    /// Runs a form on a thread of its own with Application.Run, as the program runs its windows,
    /// and runs code on that thread.
    /// </summary>
    public sealed class Ui_thread : IDisposable
    {
        private readonly Thread thread;
        private readonly ManualResetEvent shown = new ManualResetEvent(false);
        public Form form;
        // runs the calls of the test on this thread (its handle lives as long as the thread)
        private Control invoker;
        private ApplicationContext context;

        public Ui_thread(Func<Form> create)
        {
            Exception failed = null;
            thread = new Thread(() =>
            {
                try
                {
                    invoker = new Control();
                    invoker.CreateControl();
                    form = create();
                    form.Shown += (s, e) => shown.Set();
                }
                catch (Exception e)
                {
                    failed = e;
                    shown.Set();
                    return;
                }
                context = new ApplicationContext(form);
                Application.Run(context);
                form.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!shown.WaitOne(20000) || failed != null)
            {
                throw new TimeoutException("the window did not show", failed);
            }
        }

        public int thread_id
        {
            get { return thread.ManagedThreadId; }
        }

        public T Run<T>(Func<T> f)
        {
            IAsyncResult r = invoker.BeginInvoke(f);
            if (!r.AsyncWaitHandle.WaitOne(30000))
            {
                throw new TimeoutException("the window's thread is busy");
            }
            return (T)invoker.EndInvoke(r);
        }

        // for a click that opens a modal dialog: does not wait for it
        public void Post(Action a)
        {
            invoker.BeginInvoke(a);
        }

        public void Dispose()
        {
            Action close = () =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                {
                    // closing the main window ends the whole program (Application.Exit): in a test
                    // only this thread's windows close
                    if (f is Main_form)
                    {
                        f.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), f, "Main_form_main_FormClosed");
                    }
                    try
                    {
                        if (f != form && f.TopLevel && !f.IsDisposed) f.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
                // while its form is open: Mono sends the loop's quit message to that form
                context.ExitThread();
            };
            for (int i = 0; i < 100 && !thread.Join(100); i++)
            {
                try
                {
                    invoker.BeginInvoke(close);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
