using System.Drawing;
using System.Threading;
using Xunit;

namespace BraraVel.Tests
{
    public class Msg_delivery_tests
    {
        [Fact]
        public void Send_MSG_from_a_worker_reaches_the_window_before_it_returns()
        {
            using (Ui_thread ui = new Ui_thread(() => new Receiver()))
            {
                Receiver receiver = (Receiver)ui.form;
                Bitmap qr = new Bitmap(7, 9);
                Msg_Info mi = new Msg_Info();
                mi.Hwnd = ui.Run(() => receiver.Handle);
                // The flag under which the receiver records this message.
                mi.MSG_FLAG = 41999;
                mi.L_param.rt_code = 3;
                mi.L_param.rt_json = "{\"code\":0,\"msg\":\"支付成功\"}";
                mi.L_param.rt_object = qr;
                bool there_on_return = false;
                // a worker thread, as Common_Thread sends its replies
                Thread worker = new Thread(() =>
                {
                    MSG_Form.Send_MSG(mi);
                    // Checked right after Send_MSG returns: the message has already been handled
                    // on the UI thread.
                    there_on_return = receiver.thread_of(41999) == ui.thread_id;
                });
                worker.Start();
                Assert.True(worker.Join(10000));

                Assert.True(there_on_return);
                MSG_Lparam got = receiver.wait_for(41999);
                Assert.Equal(3, got.rt_code);
                Assert.Equal("{\"code\":0,\"msg\":\"支付成功\"}", got.rt_json);
                // The same bitmap instance arrives, not a copy.
                Assert.Same(qr, got.rt_object);
            }
        }
    }
}
