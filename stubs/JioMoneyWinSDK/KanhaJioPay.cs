// Stand-in for KanhaJioPayLibray.KanhaJioPayApi.KanhaJioPay, a class of the JioMoney payment service library
// (a payment service that can't be had). The code only declares a field of this type and calls no member.
namespace KanhaJioPayLibray.KanhaJioPayApi
{
    public class KanhaJioPay
    {
    }
}
