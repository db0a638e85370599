/*
 * Reader whose initialization reports success without any device call; reading, writing and exit
 * keep the base failure results.
 */
namespace ZalneVio.CardReaderDevice
{
    public class COMMON_ID_CARD : BaseCardReader
    {
        public COMMON_ID_CARD()
        { }

        public override bool InitCardReader(params object[] args)
        {
            return true;
        }
    }
}
