/*
 * Pairs a form, fixed at construction, with a public parameterless callback slot, cmd, that
 * holders assign and invoke.
 */
using System.Windows.Forms;

namespace BraraVel
{
    public class Common_CF_Delegate
    {

        public delegate void Common_CF_delegate();

        public Common_CF_delegate cmd;

        public System.Windows.Forms.Form cmd_in_form;

        public Common_CF_Delegate(System.Windows.Forms.Form outer_form)
        {
            cmd_in_form = outer_form;
        }

    }
}
