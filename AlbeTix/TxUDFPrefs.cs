/*
 * Pairs a form type ID with a flag recording whether its UDF form was opened.
 */
namespace AlbeTix
{
    public class TxUDFPrefs
    {
        public string FormTypeID;
        public bool TxUDFOpened;

        public TxUDFPrefs(string formTypeID, bool txUdfOpened)
        {
            FormTypeID = formTypeID;
            TxUDFOpened = txUdfOpened;
        }
    }
}
