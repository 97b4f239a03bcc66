using System;
using BelvoTor;

namespace BxDALInterfaces
{
    public class BxSQLUtility
    {
        /// <summary>
        /// The numeric value is matched against the ONNM ObjectCode as a string literal, e.g.
        /// "199".
        /// </summary>
        public enum SBOSequenceObjectCode
        {
			// Value		Object Name
            // ----------------		------------
            MRPScenario = 199,                 // MRP Scenario
            OrderRecommendations = 213,        // Order Recommendations
        }

        /// <summary>
        /// Reserves numNeeded numbers for an SBO object. HANA sequences give one number only, while
        /// the ONNM counter gives a block.
        /// </summary>
        public static void GetNextSBOSequenceNumberBlock(TxISQLRecordset rSet, SBOSequenceObjectCode sboObjectCode, int numNeeded, out int firstUsableNumber, out int lastUsableNumber )
        {
            string hanaSequenceName = null;
            if (BxCoreUtility.AutoKeyTypeIsSequence)
            {
                // Only MRPScenario has a sequence; other codes use the ONNM counter even when keys
                // are sequence based.
                if (sboObjectCode == SBOSequenceObjectCode.MRPScenario)
                {
                    // NEXTVAL yields a single value, so asking for more than one number is
                    // refused.
                    if (numNeeded > 1) { throw new Exception("Only one number supported for HANA sequences"); }
                    hanaSequenceName = "OMSN_S";
                }
            }

            if (hanaSequenceName != null)
            {
                // DUMMY is the one-row table on HANA, so the query yields exactly one NEXTVAL.
                string sql = string.Format("SELECT {0}.NEXTVAL AS \"AutoKey\" FROM DUMMY", hanaSequenceName);
                rSet.DoQuery(sql);
                if (rSet.EoF) { throw new Exception("No record received as output from the following query: " + sql); }
                int autokey = rSet.GetFieldInt("AutoKey");
                // A sequence gives a single number, so the first and last usable numbers are the
                // same.
                firstUsableNumber = autokey;
                lastUsableNumber = autokey;
            }
            else
            {
                // Update the next available number of the SBO document:
                string sql = "UPDATE \"ONNM\" SET \"AutoKey\" = \"AutoKey\" +  " + numNeeded + " WHERE \"ObjectCode\" = " + BxCoreUtility.StringToSQLString(((int)sboObjectCode).ToString());
                // Raising the counter before reading it holds the block within the caller's
                // transaction. E.g. AutoKey 100 with numNeeded 5 becomes 105, which gives the
                // range 100..104.
                rSet.DoQuery(sql);

                // Read fthe updated value:
                sql = "SELECT \"AutoKey\" FROM \"ONNM\" WHERE \"ObjectCode\" = " + BxCoreUtility.StringToSQLString(((int)sboObjectCode).ToString());
                rSet.DoQuery(sql);
                // No ONNM row for the object code makes this throw, but the counter update has
                // already run.
                if (rSet.EoF) { throw new Exception("No record received as output from the following query: " + sql); }
                int autokey = rSet.GetFieldInt("AutoKey");

                // Changes of the counter due to abort of the transaction, or ...
                autokey = autokey - numNeeded;

                // ... for the reuse of deleted numbers (which would happen only with the parameter BatchNumberingType = N)
                // are not considered here because this is a very very rare configuration

                firstUsableNumber = autokey;
                // numNeeded 0 gives last = first - 1, which is an empty range.
                lastUsableNumber = autokey + numNeeded - 1;
            }
        }
    }
}
