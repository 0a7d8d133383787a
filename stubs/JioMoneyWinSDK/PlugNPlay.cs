// Stand-in for JioMoneyWinSDK.PlugNPlay, the entry point of the JioMoney payment SDK (a payment terminal
// and service that can't be had). It answers as a terminal with no card present: every transaction is
// declined, in a JSON reply (responseCode, responseMessage) that the callers read. Request type 1001
// (card sale) and getDongleId answer later through the IMPOS registered with onResponse; other request
// types answer through doTransaction's return value. Only a test's own call (ApproveForTest) makes it approve.
using System;
using System.Threading;

namespace JioMoneyWinSDK
{
    public class PlugNPlay
    {
        public const string CODE_APPROVED = "0000";
        public const string CODE_DECLINED = "9999";

        private static readonly PlugNPlay instance = new PlugNPlay();
        private static IMPOS callback;

        // Set only by a test: the next replies say approved instead of declined.
        public static bool ApproveForTest { get; set; }

        // How long the terminal waits for a card before it answers a card sale.
        public static int CardWaitMilliseconds = 1000;

        public static PlugNPlay getInstance()
        {
            return instance;
        }

        public void onResponse(IMPOS response)
        {
            callback = response;
        }

        public string doTransaction(string encData, string mid, string tid, string amount, string requestType, string environment, string url)
        {
            string reply = Reply(requestType, mid, tid, amount);
            if (requestType == "1001")
            {
                AnswerLater(reply);
                return "";
            }
            return reply;
        }

        public void getDongleId()
        {
            AnswerLater("{\"responseCode\":\"" + CODE_DECLINED + "\",\"responseMessage\":\"No dongle connected\"}");
        }

        private static string Reply(string requestType, string mid, string tid, string amount)
        {
            bool approved = ApproveForTest;
            return "{\"responseCode\":\"" + (approved ? CODE_APPROVED : CODE_DECLINED) + "\","
                + "\"responseMessage\":\"" + (approved ? "Transaction approved" : "Transaction declined: no card present") + "\","
                + "\"requestType\":\"" + requestType + "\",\"mid\":\"" + mid + "\",\"tid\":\"" + tid + "\",\"amount\":\"" + amount + "\"}";
        }

        // The callback registered at the time of answering gets the reply (callers may register after the request).
        private static void AnswerLater(string reply)
        {
            Thread thread = new Thread(() =>
            {
                Thread.Sleep(CardWaitMilliseconds);
                IMPOS target = callback;
                if (target != null)
                    target.onResponse(reply);
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
