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

        public Ui_thread(Func<Form> create)
        {
            thread = new Thread(() =>
            {
                form = create();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!shown.WaitOne(20000))
            {
                throw new TimeoutException("the window did not show");
            }
        }

        public int thread_id
        {
            get { return thread.ManagedThreadId; }
        }

        public T Run<T>(Func<T> f)
        {
            return (T)form.EndInvoke(form.BeginInvoke(f));
        }

        public void Dispose()
        {
            try
            {
                form.BeginInvoke(new Action(() => form.Close()));
            }
            catch (Exception)
            {
            }
            thread.Join(5000);
        }
    }
}
