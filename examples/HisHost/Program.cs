// Example host: does the HIS's part and no more. It creates TorvaLio.TorvaLioAPI (as the HIS does through COM),
// calls Init, sets its properties, calls one method per verb (or opens one public form) and prints what came back.
using System;
using System.IO;
using System.Windows.Forms;
using TorvaLio;
using torvaLorApi;

static class Program
{
    /// <summary>
    /// The forms opened below need the main thread to be a single-threaded apartment.
    /// </summary>
    [STAThread]
    static int Main(string[] args)
    {
        // The first argument picks the verb. With no arguments the verb is empty, the default
        // branch lists the verbs and the process exits with 2.
        string verb = args.Length > 0 ? args[0] : "";
        // Arg(i, d) returns argument i, or d when it is absent. For example, "OutpRegist X" puts X
        // in both identity-number positions of the call below.
        string Arg(int i, string d) => args.Length > i ? args[i] : d;
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        TorvaLioAPI api = new TorvaLioAPI();
        api.Init("660400", "0001", "管理员");
        api.yljgqh = "660400";
        api.cbryqh = "660400";
        api.Oper = "0001";
        api.OperName = "管理员";
        switch (verb)
        {
            case "ReadCard":
                string outstring = "", devsafe = "";
                Console.WriteLine("code=" + api.ReadCard(false, ref outstring, ref devsafe));
                Console.WriteLine("card=" + outstring + " devsafe=" + devsafe);
                break;
            case "ryxxhq":
                string brxx = "";
                Console.WriteLine("code=" + api.ryxxhq(api.cbryqh, api.Oper, api.OperName, ref brxx));
                Console.WriteLine("brxx=" + brxx);
                break;
            case "OutpRegist":
                // Arg(2) defaults to "MZ" plus the current time as yyyyMMddHHmmss, so repeated
                // runs send different values.
                Console.WriteLine(api.OutpRegist(api.cbryqh, api.Oper, api.OperName, Arg(1, "650102199001011234"), "D001", "A03", "内科", "李医生",
                    Arg(2, "MZ" + DateTime.Now.ToString("yyyyMMddHHmmss")), "310", Arg(3, ""), Arg(1, "650102199001011234"), "02"));
                break;
            case "mzjs":
                double acct = 0, fund = 0, insured = 0;
                string sbj = "";
                // The files default to patient.xml and fee.xml in the program folder. ReadAllText
                // throws if either is missing, and the run ends with an unhandled exception.
                int rc = api.mzjs(File.ReadAllText(Arg(1, Path.Combine(dir, "patient.xml"))), File.ReadAllText(Arg(2, Path.Combine(dir, "fee.xml"))),
                    "李医生", ref acct, ref fund, ref insured, ref sbj);
                Console.WriteLine($"code={rc} PAY_FROM_ACCOUNT={acct} PAY_FROM_FUND={fund} PAY_FROM_INSURED={insured} sbj={sbj}");
                break;
            case "PrintJsd":
                api.PrintJsd(Arg(1, "11"), Arg(2, ""), Arg(3, ""));
                Console.WriteLine("printed " + Path.Combine(dir, "tmp.pdf"));
                break;
            case "GetMb":
                // The second argument defaults to the date one year back, formatted yyyy-MM-dd.
                Console.WriteLine(api.GetMb(Arg(1, "650102199001011234"), Arg(2, DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd"))));
                break;
            case "jsxxQuery":
                Console.WriteLine("code=" + api.jsxxQuery());
                // This runs a message loop on the first open form, so the process waits until that
                // form is closed. If the call left no form open, OpenForms[0] throws.
                Application.Run(Application.OpenForms[0]);
                break;
            case "mldz":
                Console.WriteLine("code=" + api.mldz());
                Application.Run(Application.OpenForms[0]);
                break;
            case "mldzCancel":
                Console.WriteLine("code=" + api.mldzCancel(api.cbryqh, Arg(1, "101"), api.Oper, api.OperName, Arg(2, "A0001"), Arg(3, "XJ01CAA040A001010101445")));
                break;
            case "test":
                api.test(Arg(1, "name"), Arg(2, "value"));
                break;
            // These verbs open a form directly and call no API method, though Init and the
            // properties above have already run.
            case "FrmZySettle": Application.Run(new FrmZySettle()); break;
            case "frmDown": Application.Run(new frmDown()); break;
            case "frmRyxx": Application.Run(new frmRyxx()); break;
            case "FrmJxc": Application.Run(new FrmJxc()); break;
            default:
                Console.WriteLine("verbs: ReadCard ryxxhq OutpRegist mzjs PrintJsd GetMb jsxxQuery mldz mldzCancel test FrmZySettle frmDown frmRyxx FrmJxc");
                return 2;
        }
        // Exit code 0 only means a verb ran, whatever code the API returned; the printed output
        // carries the result.
        return 0;
    }
}
