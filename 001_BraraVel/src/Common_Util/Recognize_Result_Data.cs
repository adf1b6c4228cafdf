/*
 * Plain holder pairing a recognize_location string with an integer rt_code.
 */
using System;
using System.Windows.Forms;

namespace BraraVel.Common_Util
{
    public class Recognize_Result_Data
    {
        public String recognize_location { set; get; }

        public int rt_code { set; get; }
    }
}
