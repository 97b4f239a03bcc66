/*
 * Collects named values for debug output and renders them as a brace-wrapped list. Add returns the
 * trace itself so calls can be chained, and a trace added as a value prints nested inside its
 * parent.
 */
using System.Data;

namespace BelvoTor
{
    public class BxDebugValueTrace
    {
        private IBxDictionary<string, object> myTrace = new BxDictionary<string, object>();

        public BxDebugValueTrace Add(string n, object v)
        {
            int counter = 1;
            string n1 = n;
            // Repeated names get a counter suffix: adding "x" three times stores "x", "x/2" and
            // "x/3".
            while (myTrace.ContainsKey(n1))
            {
                counter++;
                n1 = string.Format("{0}/{1}", n, counter);
            }
            myTrace.Add(n1, v);
            return this;
        }

        public BxDebugValueTrace Add(DataColumn c, object v)
        {
            return Add(c.ColumnName, v);
        }

        public override string ToString()
        {
            string result = null;
            foreach (string key in myTrace.Keys)
            {
                object o = myTrace[key];
                if (o is BxDebugValueTrace)
                {
                    BxCoreUtility.AppendToComaSepStrList(ref result, key + "=" + o.ToString());
                }
                else
                {
                    BxCoreUtility.AppendToNameValueStrList(ref result, key, o);
                }
            }
            return "{" + result + "}";
        }
    }
}
