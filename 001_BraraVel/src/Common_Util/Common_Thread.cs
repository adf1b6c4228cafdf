/*
 * Sends one HTTP GET or POST request on a worker thread and reports progress and results through
 * MSG_Form.Send_MSG. The caller fills Url, Para_map, method_type, M_info and, for an upload,
 * byte_para_file_name, then calls SEND_URL. SEND_URL checks the network, may ask the main window
 * to show the loading animation, copies the request into a Thread_Info and starts a thread on
 * SEND_URL_METHOD. That method builds the query string, form body or multipart upload, stores the
 * reply as text or as an Image in M_info.L_param, and sends progress, hide-loading and result
 * messages. Failures set rt_code to -1 with a JSON error text and go to both the main window and
 * the requester, while OPERATE_RT_JSON is a separate helper that unwraps a quoted, escaped JSON
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Drawing;
using System.Security.Authentication;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net.Security;

namespace BraraVel.Common_Util
{
    /// <summary>
    /// 通用的线程工具类
    /// </summary>
    public class Common_Thread
    {
        /// <summary>
        /// Static, so every instance and every worker thread reads the same value; when CHECK_EMPTY
        /// reports it as not empty, it goes out on each request both as the Authorization header
        /// and as a cookie named Authorization.
        /// </summary>
        public static string GLOBAL_ACCESS_TOKEN = null;//请求prc-service的accessToken

        /// <summary>
        /// Holds both the request options (SHOW_LOADING, HAS_PROGRESS, with_byte_para,
        /// L_param.for_object, PROGRESS_FLAG) and the place the result is written; the same object
        /// is sent back through Send_MSG, so it must be set before SEND_URL.
        /// </summary>
        public Msg_Info M_info;

        /// <summary>
        /// Handed to the worker by reference, not copied, so changing it after SEND_URL can change
        /// what is sent; SEND_URL turns a null map into an empty one.
        /// </summary>
        public Dictionary<String, String> Para_map;

        /// <summary>
        /// 可以为图片或者文件的字节流
        /// </summary>
        public byte[] byte_para;

        /// <summary>
        /// Path of a file on disk: the worker opens it and streams its bytes as the upload, sending
        /// only its name part as filename; it is read only when M_info.with_byte_para is true.
        /// </summary>
        public String byte_para_file_name;

        /// <summary>
        /// 即需要用户设置请求的路径
        /// </summary>
        public String Url;

        /// <summary>
        /// POST，GET
        /// </summary>
        public METHOD_TYPE method_type;

        /// <summary>
        /// Runs on the caller's thread and returns as soon as the worker starts, so the result
        /// arrives later through Send_MSG. Each call starts its own Thread, so several requests
        /// from one instance can run at once and share this instance's fields.
        /// </summary>
        public void SEND_URL()
        {
            // The worker reads Count and iterates the map without null checks, so the map must
            // exist.
            if (Para_map == null)
            {
                Para_map = new Dictionary<String, String>();
            }
            // net_statu is an out argument, so CHECK_URL_CONNECT assigns it before returning and
            // this starting NET_OK is overwritten.
            Common_Util.NET_STATU net_statu = Common_Util.NET_STATU.NET_OK;
            bool check_url = Common_Util.CHECK_URL_CONNECT(out net_statu);
            // When the network is down, MAIN_FOMR_SHOW_URL_BROKEN_FLAG with code -999999999 goes to
            // the main window. No thread starts; M_info then goes to its own window with rt_code
            // -1.
            if (!check_url)
            {
                Msg_Info m_info = new Msg_Info();
                m_info.Hwnd = Main_form.global_main_hwnd;
                m_info.L_param.rt_json = "{\"code\":\"-999999999\",\"msg\":\"检测网络已断开\"}";
                m_info.MSG_FLAG = CONST_MAP.MAIN_FOMR_SHOW_URL_BROKEN_FLAG;
                BraraVel.MSG_Form.Send_MSG(m_info);
                // the requester hears of it too, under its own flag
                M_info.L_param.rt_code = -1;
                M_info.L_param.rt_json = m_info.L_param.rt_json;
                BraraVel.MSG_Form.Send_MSG(M_info);
                return;
            }
            // A requested loading animation is kept only when the status is NET_WAKE; with NET_OK
            // or any other status SHOW_LOADING becomes false, so neither a show nor a hide message
            // is sent for this request.
            if (M_info.SHOW_LOADING)
            {
                if (net_statu == Common_Util.NET_STATU.NET_WAKE)
                {
                    M_info.SHOW_LOADING = true;
                }
                else
                {
                    M_info.SHOW_LOADING = false;
                }
            }
            //弹出处理中的动画
            if (M_info.SHOW_LOADING)
            {
                // The catch block sends MAIN_FORM_HIDE_LOADING_FLAG to main_handle, so it is
                // recorded whenever loading is shown.
                M_info.main_handle = Main_form.global_main_hwnd;
                Msg_Info m_info = new Msg_Info();
                m_info.MSG_FLAG = CONST_MAP.MAIN_FORM_SHOW_LOADING_FLAG;
                m_info.Hwnd = Main_form.global_main_hwnd;//指定发送给哪个窗口来处理,应该指定下,因为有些消息是其他处理的
                BraraVel.MSG_Form.Send_MSG(m_info);
            }
            
            // The worker reads this object instead of the instance fields; M_info and Para_map are
            // references, so the worker writes its result into the caller's own M_info. The byte
            // fields are copied only for uploads.
            Thread_Info thread_info = new Thread_Info();
            thread_info.M_info = M_info;
            thread_info.Para_map = Para_map;
            thread_info.Url = Url;
            if (M_info.with_byte_para)
            {
                thread_info.byte_para = byte_para;
                thread_info.byte_para_file_name = byte_para_file_name;
            }

            // The thread is left as a foreground thread, so the process keeps running until a
            // pending request ends.
            ParameterizedThreadStart p_start = new ParameterizedThreadStart(SEND_URL_METHOD);
            Thread thread = new Thread(p_start);
            thread.Start(thread_info);
        }

        /// <summary>
        /// Builds and sends the request, then sends one result message on success or two on failure
        /// (main window, then requester), plus hide-loading when loading was shown and progress
        /// steps when HAS_PROGRESS is set. method_type is read from this instance, not from
        /// Thread_Info.
        /// </summary>
        private void SEND_URL_METHOD(object para_o)
        {
            Thread_Info thread_info = (Thread_Info)para_o;
            String url = thread_info.Url;
            // the server setting sends the request there, with its own path and query
            String server_base_url = Properties.Settings.Default.server_base_url;
            // Only the path and query of Url are kept, and the scheme comes from the setting: a
            // setting of "BASE/" and a Url with path and query "/v1/x?a=1" give "BASE/v1/x?a=1".
            // Url must be absolute for new Uri to parse it.
            if (!Common_Util.CHECK_EMPTY(server_base_url)) url = server_base_url.TrimEnd('/') + new Uri(url).PathAndQuery;
            Dictionary<String, String> para_map = thread_info.Para_map;
            Msg_Info m_info = thread_info.M_info;
            // the requester's own window and flag: a failure replaces them, then gives them back
            IntPtr req_hwnd = m_info.Hwnd;
            int req_flag = m_info.MSG_FLAG;

            /*初始化进度信息*/
            Msg_Info progress_m_info = null;
            // Progress goes to the requester's window under PROGRESS_FLAG, with rt_code stepping
            // through 30, 40, 50, 60, 80 and 100 as the request advances.
            if (m_info.HAS_PROGRESS)
            {
                progress_m_info = new Msg_Info();
                progress_m_info.MSG_FLAG = m_info.PROGRESS_FLAG;
                progress_m_info.Hwnd = m_info.Hwnd;
            }
            /*初始化进度信息*/

            HttpWebRequest request = null;
            // Declared outside the try so the finally block can close whichever of them were
            // opened before an exception.
            Stream requestStream = null, postStream = null;
            FileStream uploadFileStream = null;
            HttpWebResponse response = null, error_response = null;
            Stream responseStream = null;
            StreamReader reader = null;
            Stream err_Stream = null;
            StreamReader err_reader = null;
            try
            {
                String http_data = url;
                // Keys and URL-encoded values are joined in dictionary order. For example, {a:1,
                // b:"x&y"} turns url into url?a=1&b=x%26y.
                if (method_type == METHOD_TYPE.GET && para_map.Count > 0)
                {
                    bool is_first = true;
                    foreach (KeyValuePair<String, String> entry in para_map)
                    {
                        String key = entry.Key;
                        String value = entry.Value;

                        if (is_first)
                        {
                            is_first = false;
                            http_data = http_data + "?" + key + "=" + WebUtility.UrlEncode(value);
                        }
                        else
                        {
                            http_data = http_data + "&" + key + "=" + WebUtility.UrlEncode(value);
                        }
                    }
                    // The full URL with its query replaces url, so the https check, the request
                    // and the log all use it; keys are added as they are and only values are
                    // encoded.
                    url = http_data;
                }
                if (progress_m_info != null)
                {
                    progress_m_info.L_param.rt_code = 30;
                    BraraVel.MSG_Form.Send_MSG(progress_m_info);
                }
                if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
                {
                    // ServicePointManager is process-wide, so this callback applies to every later
                    // HTTPS request in the process, not only this one.
                    ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Check_https_validate);
                    request = WebRequest.Create(url) as HttpWebRequest;
                    request.ProtocolVersion = HttpVersion.Version10;
                }
                else
                {
                    request = (HttpWebRequest)WebRequest.Create(url);
                }
                // Both limits come from CONST_MAP; when Timeout expires in GetResponse, a
                // WebException with no Response is raised and the catch turns it into the
                // -999999997 reply.
                request.Timeout = CONST_MAP.URL_CONN_TIME_OUT;
                request.ReadWriteTimeout = CONST_MAP.URL_READ_TIME_OUT;
                request.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,image/webp,image/apng,*/*;q=0.8";
                if (!m_info.with_byte_para)
                {
                    request.Headers.Add("Accept-Encoding", "utf-8");
                }
                if (progress_m_info != null)
                {
                    progress_m_info.L_param.rt_code = 40;
                    BraraVel.MSG_Form.Send_MSG(progress_m_info);
                }
                if (!Common_Util.CHECK_EMPTY(GLOBAL_ACCESS_TOKEN))
                {
                    request.Headers.Add("Authorization", GLOBAL_ACCESS_TOKEN);
                    request.Headers.Add("Cookie", "Authorization=" + GLOBAL_ACCESS_TOKEN);
                }
                //设置Post数据  
                request.KeepAlive = true;
                // Form encoding is the default for every request, GET included; an upload replaces
                // it with multipart and the boundary below.
                request.ContentType = "application/x-www-form-urlencoded";
                // The current tick count in hex (255 ticks would give "ff"), so each request gets
                // a new boundary; the header and every part line below must carry this same text.
                String start_boundary = DateTime.Now.Ticks.ToString("x");
                if (m_info.with_byte_para)
                {
                    request.ContentType = "multipart/form-data;boundary=" + start_boundary;
                }
                // Any method_type other than POST goes out as GET.
                if (method_type == METHOD_TYPE.POST)
                {
                    request.Method = "POST";
                }
                else
                {
                    request.Method = "GET";
                }
                // b stays empty for GET and for uploads, so the parameter log line prints nothing
                // for them.
                StringBuilder b = new StringBuilder();
                // The POST body uses the same key=value&key=value form as the GET query, UTF-8
                // encoded. ContentLength is set to the byte count, not the character count. With a
                // file, the parameters go in its multipart body instead.
                if (para_map.Count > 0 && method_type == METHOD_TYPE.POST && !m_info.with_byte_para)
                {
                    bool is_first = true;
                    foreach (KeyValuePair<String, String> entry in para_map)
                    {
                        String key = entry.Key;
                        String value = entry.Value;
                        if (is_first)
                        {
                            is_first = false;
                            b.Append(key + "=" + WebUtility.UrlEncode(value));
                        }
                        else
                        {
                            b.Append("&" + key + "=" + WebUtility.UrlEncode(value));
                        }
                    }
                    if (!is_first)
                    {
                        String data = b.ToString();
                        byte[] data2 = Encoding.UTF8.GetBytes(data);
                        request.ContentLength = data2.Length;
                        // ContentLength is set first because headers can no longer change once
                        // GetRequestStream has started the request.
                        requestStream = request.GetRequestStream();
                        requestStream.Write(data2, 0, data2.Length);
                        requestStream.Close();
                    }
                }
                // a POST with no body still says its length (Mono leaves it out, and servers refuse that)
                else if (method_type == METHOD_TYPE.POST && !m_info.with_byte_para)
                {
                    request.ContentLength = 0;
                }

                //如果含有文件
                if (m_info.with_byte_para)
                {
                    // Body layout, traced for one parameter k=v, boundary B and file a.jpg:
                    // "\r\n--B\r\nContent-Disposition:form-data;name="k"\r\n\r\nv", then
                    // "\r\n--B\r\n", the file header with name imgFile and filename a.jpg, the
                    // file bytes, then "\r\n--B--\r\n". Parameter values are written raw, not
                    // URL-encoded.
                    byte[] start_boundary_byte = Encoding.UTF8.GetBytes("\r\n--" + start_boundary + "\r\n");
                    byte[] end_boundary_byte = Encoding.UTF8.GetBytes("\r\n--" + start_boundary + "--\r\n");
                    string disposition = "Content-Disposition:form-data;name=\"{0}\";filename=\"{1}\"\r\nContent-Type:application/octet-stream\r\n\r\n"; //文件头部协议
                    string head_str = string.Format(disposition, "imgFile", Path.GetFileName(thread_info.byte_para_file_name)); //设置参数//form表单提交name=""部分, "test.jpg"文件名
                    byte[] head_byte = Encoding.UTF8.GetBytes(head_str);

                    postStream = request.GetRequestStream();//创建请求流
                    // each parameter is a part of its own, before the file
                    foreach (KeyValuePair<String, String> entry in para_map)
                    {
                        byte[] field_byte = Encoding.UTF8.GetBytes("\r\n--" + start_boundary + "\r\nContent-Disposition:form-data;name=\"" + entry.Key + "\"\r\n\r\n" + entry.Value);
                        postStream.Write(field_byte, 0, field_byte.Length);
                    }
                    postStream.Write(start_boundary_byte, 0, start_boundary_byte.Length);//开始分段 
                    postStream.Write(head_byte, 0, head_byte.Length); //文件头

                    // Copies in 1024-byte chunks; Read returns 0 only at end of file, and each
                    // write uses size, so the last partial chunk is written without padding.
                    byte[] bArr = new byte[1024];
                    int size;
                    // The file is opened only at this point; a missing file throws before the
                    // closing boundary is written and, not being a WebException, ends in the
                    // catch's last branch (-999999996).
                    uploadFileStream = new FileStream(thread_info.byte_para_file_name, FileMode.Open, FileAccess.Read);
                    while ((size = uploadFileStream.Read(bArr, 0, bArr.Length)) != 0) //把文件循环写进流里
                    {
                        postStream.Write(bArr, 0, size); //文件分段
                    }
                    postStream.Write(end_boundary_byte, 0, end_boundary_byte.Length);//结束分段
                    // The request stream is closed before GetResponse so the body is complete when
                    // the request is sent.
                    postStream.Close();
                    uploadFileStream.Close();
                }

                if (progress_m_info != null)
                {
                    progress_m_info.L_param.rt_code = 50;
                    BraraVel.MSG_Form.Send_MSG(progress_m_info);
                }

                Common_Util.LOG("请求路径==>" + url);
                Common_Util.LOG("请求参数==>" + b.ToString());
                //发送请求并获取相应回应数据
                response = (HttpWebResponse)request.GetResponse();
                //直到request.GetResponse()程序才开始向目标网页发送Post请求
                if (progress_m_info != null)
                {
                    progress_m_info.L_param.rt_code = 60;
                    BraraVel.MSG_Form.Send_MSG(progress_m_info);
                }

                responseStream = response.GetResponseStream();
                if (progress_m_info != null)
                {
                    progress_m_info.L_param.rt_code = 80;
                    BraraVel.MSG_Form.Send_MSG(progress_m_info);
                }
                //返回结果网页（html）代码  
                reader = new StreamReader(responseStream);
                // An image reply fills rt_object and leaves rt_json as it was; otherwise the whole
                // body is read as text into rt_json.
                if (m_info.L_param.for_object)
                {
                    // the Image reads its stream as long as it lives: a copy of its own, not the
                    // response that is closed below
                    MemoryStream image_stream = new MemoryStream();
                    responseStream.CopyTo(image_stream);
                    // Data that is not an image makes Image.FromStream throw ArgumentException,
                    // which lands in the catch's last branch.
                    Image i = Image.FromStream(image_stream);
                    m_info.L_param.rt_object = i;
                }
                else
                {
                    // StreamReader defaults to UTF-8 and honours a byte order mark, so a reply in
                    // another charset without a BOM is read as UTF-8.
                    String content = reader.ReadToEnd();
                    m_info.L_param.rt_json = content;
                    Common_Util.LOG("返回数据==>" + content);
                    Common_Util.LOG("返回数据001==>" + content);
                    Common_Util.LOG("返回数据打印完毕");
                }
                if (progress_m_info != null)
                {
                    progress_m_info.L_param.rt_code = 100;
                    BraraVel.MSG_Form.Send_MSG(progress_m_info);
                }

                Common_Util.LOG("006");
                // Set only after the body was fully read, so 0 means the request and the read both
                // succeeded.
                m_info.L_param.rt_code = 0;
                // MAIN_FORM_HIDE_LOADING_FLAG is sent before the result message, on both success
                // and failure paths, whenever loading was shown.
                if (m_info.SHOW_LOADING)
                {
                    Msg_Info loaded_info = new Msg_Info();
                    loaded_info.Hwnd = Main_form.global_main_hwnd;
                    loaded_info.MSG_FLAG = CONST_MAP.MAIN_FORM_HIDE_LOADING_FLAG;
                    BraraVel.MSG_Form.Send_MSG(loaded_info);
                }
                Common_Util.LOG("007");

                if (m_info.with_byte_para)
                {
                    // Lets the requester match the reply with the path of the uploaded file.
                    m_info.L_param.rt_file_name = thread_info.byte_para_file_name;
                }
                // m_info still carries the requester's own Hwnd and MSG_FLAG here, since only the
                // catch block changes them.
                MSG_Form.Send_MSG(m_info);
            }
            catch (Exception ex)
            {
                // Any failure: the caller's flag is replaced by MAIN_FOMR_SHOW_URL_BROKEN_FLAG, and
                // it is sent to the main window; then the caller's own window gets it under its own
                // flag. Anything but a WebException takes the last branch (-999999996).
                WebException webEx = ex as WebException;
                if (m_info != null)
                {
                    m_info.Hwnd = Main_form.global_main_hwnd;
                    m_info.MSG_FLAG = CONST_MAP.MAIN_FOMR_SHOW_URL_BROKEN_FLAG;
                }
                // GetResponse throws a WebException that carries the Response for error statuses
                // such as 404 or 500, so the server's own error body becomes rt_json; an empty
                // body becomes the -999999998 JSON.
                if (webEx != null)
                {
                    if (webEx.Response != null)
                    {
                        error_response = (HttpWebResponse)webEx.Response;
                        err_Stream = error_response.GetResponseStream();
                        err_reader = new StreamReader(err_Stream);
                        String err_content = "";
                        if (err_reader != null)
                        {
                            err_content = err_reader.ReadToEnd();
                        }
                        m_info.L_param.rt_code = -1;
                        m_info.L_param.rt_json = err_content;
                        if (Common_Util.CHECK_EMPTY(m_info.L_param.rt_json))
                        {
                            m_info.L_param.rt_json = "{\"code\":\"-999999998\",\"msg\":\"请求回应无内容\"}";
                        }
                        if (m_info.SHOW_LOADING)
                        {
                            Msg_Info loaded_info = new Msg_Info();
                            loaded_info.Hwnd = m_info.main_handle;
                            loaded_info.MSG_FLAG = CONST_MAP.MAIN_FORM_HIDE_LOADING_FLAG;
                            BraraVel.MSG_Form.Send_MSG(loaded_info);
                        }
                        MSG_Form.Send_MSG(m_info);
                    }
                    else
                    {
                        // No reply arrived at all, as with a timeout, a failed name lookup or a
                        // refused connection.
                        m_info.L_param.rt_code = -1;
                        m_info.L_param.rt_json = "{\"code\":\"-999999997\",\"msg\":\"请求异常无error_response\"}";
                        if (m_info.SHOW_LOADING)
                        {
                            Msg_Info loaded_info = new Msg_Info();
                            loaded_info.Hwnd = m_info.main_handle;
                            loaded_info.MSG_FLAG = CONST_MAP.MAIN_FORM_HIDE_LOADING_FLAG;
                            BraraVel.MSG_Form.Send_MSG(loaded_info);
                        }
                        MSG_Form.Send_MSG(m_info);
                    }
                }
                else
                {
                    // Any other exception lands here, such as a missing upload file or an image
                    // that cannot be decoded.
                    m_info.L_param.rt_code = -1;
                    m_info.L_param.rt_json = "{\"code\":\"-999999996\",\"msg\":\"请求异常返回无任何内容\"}";
                    if (m_info.SHOW_LOADING)
                    {
                        Msg_Info loaded_info = new Msg_Info();
                        loaded_info.Hwnd = m_info.main_handle;
                        loaded_info.MSG_FLAG = CONST_MAP.MAIN_FORM_HIDE_LOADING_FLAG;
                        BraraVel.MSG_Form.Send_MSG(loaded_info);
                    }
                    MSG_Form.Send_MSG(m_info);
                }
                // After the main window's copy, the same object goes to the requester under its
                // own window and flag, still holding rt_code -1 and the error rt_json.
                m_info.Hwnd = req_hwnd;
                m_info.MSG_FLAG = req_flag;
                MSG_Form.Send_MSG(m_info);
            }
            finally
            {
                // Close does nothing on a stream that is already closed, so streams closed on the
                // success path may be closed again here; this block covers those that an exception
                // left open.
                if (uploadFileStream != null)
                {
                    uploadFileStream.Close();
                }
                if (postStream != null)
                {
                    postStream.Close();
                }
                if (requestStream != null)
                {
                    requestStream.Close();
                }
                // Closing a StreamReader also closes the stream it wraps, so responseStream and
                // err_Stream are closed through reader and err_reader.
                if (reader != null)
                {
                    reader.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
                if (err_reader != null)
                {
                    err_reader.Close();
                }
                if (error_response != null)
                {
                    error_response.Close();
                }
            }
        }

        /// <summary>
        /// Unwraps JSON text that arrived as a quoted, escaped string: it trims, drops one leading
        /// and one trailing quote, then removes backslashes, so the text "{\"code\":0}" wrapped in
        /// quotes becomes {"code":0}. null comes back as null, and a lone quote becomes an empty
        /// string.
        /// </summary>
        public static String OPERATE_RT_JSON(String rt_json)
        {
            if (rt_json != null)
            {
                rt_json = rt_json.Trim();
                if (rt_json.StartsWith("\""))
                {
                    rt_json = rt_json.Substring(1);
                }
                if (rt_json.EndsWith("\""))
                {
                    rt_json = rt_json.Substring(0, rt_json.Length - 1);
                }
                // Every backslash is removed, not only those before quotes, so an escape such as
                // \n inside a value becomes n.
                rt_json = rt_json.Replace("\\", "");
            }
            return rt_json;
        }

        /// <summary>
        /// Accepts a certificate only when the handshake reported no policy errors, such as a name
        /// mismatch or an untrusted chain; SEND_URL_METHOD registers it for HTTPS URLs.
        /// </summary>
        public static bool Check_https_validate(object sender, X509Certificate certi, X509Chain chain, SslPolicyErrors err)
        {
            return err == SslPolicyErrors.None;
        }
    }
}
