using System;
using CBase;

namespace Example
{
    /// <summary>
    /// The host's part: picks the language, prints the identifiers, shows the activation dialog
    /// and prints what it reports.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            LanHelp.iLanguage = args.Length > 0 ? int.Parse(args[0]) : 0;
            Console.WriteLine("GetPC: " + Func.GetPC());
            Console.WriteLine("GetUID: " + Func.GetUID());
            RegFrm frm = new RegFrm("RCJ");
            Console.WriteLine("DialogResult: " + frm.ShowDialog());
            Console.WriteLine("iAT: " + frm.iAT);
            Console.WriteLine("SerialNumber: " + frm.SerialNumber);
            Console.WriteLine("Email_CS: " + frm.Email_CS);
            Console.WriteLine("ActivationFile: " + frm.ActivationFile);
        }
    }
}
