/*
 * Maps a DataColumn to a BxDataType by first getting its SAPbouiCOM field type from
 * BxDALforSBODIAPI.BxUtility and then translating that field type.
 */
using System;

using System.Data;


using BelvoTor;

namespace AlbeTix
{
    public class TxUtility
    {
        public static BxDataType GetBxDataTypeForDataColumn(DataColumn col)
        {
            BxDataType type = BxDataType.dt_Undefined;
            SAPbouiCOM.BoFieldsType SboType = BxDALforSBODIAPI.BxUtility.GetSBOUITypeForDataColumnType(col);

            switch (SboType)
            {
                case SAPbouiCOM.BoFieldsType.ft_Float:
                    type = BxDataType.dt_QUANTITY;
                    break;

                case SAPbouiCOM.BoFieldsType.ft_Integer:
                    type = BxDataType.dt_LONG_NUMBER;
                    break;

                case SAPbouiCOM.BoFieldsType.ft_AlphaNumeric:
                    type = BxDataType.dt_SHORT_TEXT;
                    break;

                case SAPbouiCOM.BoFieldsType.ft_Text:
                    type = BxDataType.dt_LONG_TEXT;
                    break;

                // Date fields split in two: columns that BxCoreUtility.IsTimeColumn reports as
                // time columns become short text, and all others become dates.
                case SAPbouiCOM.BoFieldsType.ft_Date:
                    if (BxCoreUtility.IsTimeColumn(col))
                        type = BxDataType.dt_SHORT_TEXT;
                    else
                        type = BxDataType.dt_DATE;
                    break;

                // Any other field type throws with the column name, table name and CLR type, so a
                // returned value is never dt_Undefined.
                default:
                    throw new Exception("Column " + col.ColumnName + ", Table " + col.Table.TableName + ": Unknown column type: " + col.DataType.ToString());
            }

            return type;
        }
    }

}
