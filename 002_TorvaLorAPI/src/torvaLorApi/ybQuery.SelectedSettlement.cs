/*
 * Adds static string fields to the ybQuery form. Every form instance shares them, and each starts
 * as an empty string.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;
using Thread = System.Threading.Thread;
using System.Data.SqlClient;

namespace torvaLorApi
{
    public partial class ybQuery : Form
    {
        static string serial_no = "";
        static string Rcpt_no = "";
        static string Psn_Name = "";
        static string _psn_No = "";
        static string _YljgQh = "";
    }
}
