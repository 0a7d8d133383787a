/*
 * Holds the shared settings for an upgrade process: relative folder and DLL paths, user messages,
 * server base URLs for several environments, two-digit outcome codes and a pause length. Every
 * field is public static and not readonly, so any code can reassign it at run time.
 */
using System;

namespace RalleLia
{
    class Constants
    {
        /// <summary>
        /// These paths start and end with a backslash, so they join a root path and a file name by
        /// plain concatenation.
        /// </summary>
        public static String DOWNLOAD_DIRECTORY = @"\JioMoney\Download\";
        public static String BACKUP_DIRECTORY = @"\JioMoney\Backup\";
        public static String WINDOW_BILLING_DLL_NAME = @"\JioMoneyWinSDK.dll";


        // Message Display
        public static String MSG_DOWNLOAD_COMPLETED = "NormeVan Version Upgrade Process Completed Successfully!";
        public static String MSG_NO_DLL_AVL = "No New DLL(s) is Available, NormeVan Version Upgrade Process is closing!";


        //server
        public static String MPOS_CIV_SERVER_URL = "http://203.0.113.10:9090/webaxn/plugin?plugin=ipru&";
        public static String MPOS_ST_SERVER_URL = "https://sit.paymentserver.example/webaxn/plugin?plugin=ipru&";
        public static String MPOS_PRE_PROD_SERVER_URL = "https://preprod.paymentserver.example/webaxn/plugin?plugin=ipru&";
        public static String MPOS_PROD_SERVER_URL = "https://prod.paymentserver.example/webaxn/plugin?plugin=ipru&";

        //OUTCOME status
        public static String FILE_STATUS_NAME = "AutoUpgradestatus";
        /// <summary>
        /// Codes are two-character strings, so "00" and "0" are different values.
        /// </summary>
        public static String CODE_SUCCESS = "00";
        public static String CODE_NO_UPDATE_AVL = "01";
        public static String CODE_UNKNOWN_ERROR = "02";
        public static String CODE_DLL_NOT_AVL = "03";
        public static String CODE_TIME_OUT = "04";

        //Pause Milliseconds
        public static int MSG_PAUSE = 5000;

    }
}
