/*
 * Defines a stateless class whose only member is an empty public constructor.
 */
namespace MessagePrinter
{
    public class MessagePrinterService
    {
        #region Constructors

        public MessagePrinterService()
        {
        }

        #endregion Constructors
    }
}
