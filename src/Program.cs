using System;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("SELLETOR.Tests")]

namespace SELLETOR
{
    /// <summary>
    /// Starts one screen: SELLETOR.exe [StockReal | prodTrans | MIGOGI_S002 PONO | MIGOGI_S010 |
    /// MatInSrhDetail PARTCD PARTNM], StockReal by default.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The SAP2 bridge addresses from App.config, each ending in /SAP2/.
        /// </summary>
        public static string SAP2Url;
        public static string SAP2StockUrl;

        [STAThread]
        static void Main(string[] args)
        {
            Configure();
            Application.Run(Screen(args));
        }

        /// <summary>
        /// Reads this program's App.config: the database connection, Login and the SAP2 addresses.
        /// </summary>
        public static void Configure()
        {
            KeyValueConfigurationCollection set = ConfigurationManager.OpenExeConfiguration(typeof(Program).Assembly.Location).AppSettings.Settings;
            SqlHelper.SetConnStr(set["ServerIP"].Value, set["DbName"].Value, set["DbUserId"].Value, set["DbPassword"].Value);
            Login.Plant = set["Plant"].Value;
            Login.LoginId = set["LoginId"].Value;
            Login.LoginName = set["LoginName"].Value;
            SAP2Url = set["SAP2Url"].Value;
            SAP2StockUrl = set["SAP2StockUrl"].Value;
        }

        public static Form Screen(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "StockReal")
            {
                case "prodTrans":
                    return new prodTrans();
                case "MIGOGI_S002":
                    MIGOGI_S002 frm = new MIGOGI_S002();
                    frm.PONO = args[1];
                    return frm;
                case "MIGOGI_S010":
                    return new MIGOGI_S010();
                case "MatInSrhDetail":
                    return new MatInSrhDetail(args[1], args.Length > 2 ? args[2] : "");
                default:
                    return new StockReal();
            }
        }
    }
}
