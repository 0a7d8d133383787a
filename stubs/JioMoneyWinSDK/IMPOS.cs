// Stand-in for JioMoneyWinSDK.IMPOS, the callback interface of the JioMoney payment SDK
// (a payment terminal and service that can't be had). Only the member the code calls.
namespace JioMoneyWinSDK
{
    public interface IMPOS
    {
        void onResponse(string response);
    }
}
