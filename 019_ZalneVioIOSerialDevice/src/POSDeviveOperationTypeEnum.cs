/*
 * Lists four operation kinds for POS devices.
 */
namespace ZalneVio.IOSerialDevice
{
    public enum POSDeviveOperationTypeEnum
    {
        Init,
        POSConsume,
        ReadeCardNumber,
        CancelRecive
    }
}
