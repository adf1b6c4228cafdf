using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BraraVel.Tests
{
    public class Msg_delivery_tests
    {
        // a window that reads its lParam the way the program's forms do
        private class Receiver : Form
        {
            public MSG_Lparam got;
            public int got_on_thread = -1;

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == 41999)
                {
                    got = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    got_on_thread = Thread.CurrentThread.ManagedThreadId;
                    return;
                }
                base.WndProc(ref m);
            }
        }

        [Fact]
        public void Send_MSG_from_a_worker_reaches_the_window_before_it_returns()
        {
            using (Ui_thread ui = new Ui_thread(() => new Receiver()))
            {
                Receiver receiver = (Receiver)ui.form;
                Bitmap qr = new Bitmap(7, 9);
                Msg_Info mi = new Msg_Info();
                mi.Hwnd = ui.Run(() => receiver.Handle);
                mi.MSG_FLAG = 41999;
                mi.L_param.rt_code = 3;
                mi.L_param.rt_json = "{\"code\":0,\"msg\":\"支付成功\"}";
                mi.L_param.rt_object = qr;
                int on_return = -2;
                // a worker thread, as Common_Thread sends its replies
                Thread worker = new Thread(() =>
                {
                    MSG_Form.Send_MSG(mi);
                    on_return = receiver.got_on_thread;
                });
                worker.Start();
                Assert.True(worker.Join(10000));

                Assert.Equal(ui.thread_id, on_return);
                Assert.Equal(3, receiver.got.rt_code);
                Assert.Equal("{\"code\":0,\"msg\":\"支付成功\"}", receiver.got.rt_json);
                Assert.Same(qr, receiver.got.rt_object);
            }
        }
    }
}
