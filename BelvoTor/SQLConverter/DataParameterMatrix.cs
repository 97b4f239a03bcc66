/*
 * Pairs a query parameter's one-based order with its original text.
 */
namespace BelvoTor.SQLConverter
{
    public class DataParameterMatrix
    {
        public int position;
        public string name;
    }
}
