/*
 * Which VM167 cards answered; the values are those OpenDevices returns.
 */
namespace MelneTec.Models.Enums
{
    public enum ConnectionStatus
    {
        Null = -2,
        ConnectionError = -1,
        NoCardConnected = 0,
        FirstCardConnected = 1,
        SecondCardConnected = 2,
        BothCardsConnected = 3
    }
}
