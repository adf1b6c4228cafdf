/*
 * Carries one request from SEND_URL to the worker thread: SEND_URL fills these fields, and
 * SEND_URL_METHOD casts its thread argument back to this type.
 */
using System;
using System.Collections.Generic;
using System.Security.Authentication;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net.Security;

namespace BraraVel.Common_Util
{
    public class Thread_Info
    {
        public Msg_Info M_info;

        public Dictionary<String, String> Para_map;

        public String Url;

        public byte[] byte_para;

        public String byte_para_file_name;
    }
}
