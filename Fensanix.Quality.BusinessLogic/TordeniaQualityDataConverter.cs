/*
 * Translates between the quality business layer's data tables and the request and response objects
 * of the QC service. For output, ConvertQCParameters pairs each template parameter with its
 * parameter definition and, for list types, its valid values, to describe what must be captured.
 * For input, ConvertQCTestResults builds one test-results row per entered value, filling in
 * document type, user, value type and, for production orders, product data. Within one call,
 * users, work orders and items are cached so that a repeated key is queried once. The two query
 * methods return their input unchanged.
 */
using BxDALInterfaces;
using BelvoTor;
using Fensanix.Quality.BOImplementations;
using Fensanix.Quality.Data;
using RennoVo;
using SAPbobsCOM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Fensanix.Quality.BusinessLogic
{
	public class TordeniaQualityDataConverter
	{
        internal TordeniaUserCanProceedResponse GetQueryIfUserCanProceedWithResponse(BxDBConnectionParams session,
            TordeniaUserCanProceedResponse userCanProceedResponse)
        {
            return userCanProceedResponse;
        }

        internal TordeniaUserCanProceedResponse GetQueryIfAnyQCJobForTheProductOrBatch(BxDBConnectionParams session,
            TordeniaUserCanProceedResponse userCanProceedResponse)
        {
            return userCanProceedResponse;
        }

        /// <summary>
        /// Each template parameter needs a matching row in qcParamsData: the filter is built as
        /// "&lt;Code column&gt; = '&lt;ParamCode&gt;'", and First() throws
        /// InvalidOperationException when nothing matches. Template data is read from the first row
        /// returned for templateCode, so that row's SAPDocType sets ObjType for every parameter.
        /// </summary>
        internal List<TordeniaQCParameters> ConvertQCParameters(
            BxDBConnectionParams session,
            TordeniaQualityBusinessTransactions bll,
            Int32 docEntry,
            Int32 docLine, 
            SoldaRen.TestTemplateParameterDataTable qcTemplateParameters, 
            SoldaRen.ParametersDataTable qcParamsData,
            string templateCode)
        {
            var ret = new List<TordeniaQCParameters>();

            var templateData = bll.TestTemplate_GetTestTemplateByCode(session, templateCode);

            foreach (var paramEntry in qcTemplateParameters)
            {
                var paramData = qcParamsData.Select(SoldaRen.Me.Parameters.CodeColumn.ColumnName + " = '" + paramEntry.ParamCode + "'").First() as SoldaRen.ParametersRow;

                var param = new TordeniaQCParameters();
                param.Code = paramData.Code;
                param.TranslationKey = paramData.ParamNameTransKey;
                param.UoM = paramData.UoM;
                param.DocEntry = docEntry;
                param.QCTemplateCode = templateCode;
                param.ObjType = BxCoreUtility.ToString(templateData[0].SAPDocType);
                param.Precision = paramEntry.DecimalPlaces;
                param.MinimumValue = paramEntry.MinEntryValue;
                param.MaximumValue = paramEntry.MaxEntryValue;
                param.IsMandatory = paramEntry.Mandatory;

                // Callers pass -1 when there is no document line, and LineNum then keeps its
                // default.
                if (docLine  > -1) param.LineNum = docLine;

                // A value type that no case handles leaves DataType at its default.
                switch (paramData.ValueType)
                {
                    case SoldaRen.QCParameterValueTypesEnum.Boolean:
                        param.DataType = TordeniaVVQCParameterValueTypes.Bool;
                        param.TargetValue = paramEntry.DefaultBooleanValue;
                        break;

                    case SoldaRen.QCParameterValueTypesEnum.Float:
                        param.DataType = TordeniaVVQCParameterValueTypes.Double;
                        param.TargetValue = paramEntry.DefaultNumericValue;
                        break;

                    case SoldaRen.QCParameterValueTypesEnum.Integer:
                        param.DataType = TordeniaVVQCParameterValueTypes.Int;
                        param.TargetValue = paramEntry.DefaultNumericValue;
                        break;

                    case SoldaRen.QCParameterValueTypesEnum.String:
                        param.DataType = TordeniaVVQCParameterValueTypes.String;
                        param.TargetValue = paramEntry.DefaultStrValue;
                        break;

                    // Valid values are queried for each list parameter on every call; nothing is
                    // cached across parameters.
                    case SoldaRen.QCParameterValueTypesEnum.ValidValues:
                        param.DataType = TordeniaVVQCParameterValueTypes.List;
                        param.TargetValue = paramEntry.DefaultStrValue;

                        SoldaRen.ParamValidValuesDataTable paramValidValuesTable = bll.QCParameterValidValues_GetByParamCode(session, paramData.Code);
                        List<TordeniaQCParamValidValues> validValues = new List<TordeniaQCParamValidValues>();

                        foreach (SoldaRen.ParamValidValuesRow valueRow in paramValidValuesTable)
                        {
                            var valueItem = new TordeniaQCParamValidValues();
                            valueItem.Code = valueRow.ValidValueCode;
                            valueItem.Description = valueRow.Name;
                            valueItem.TranslationKey = valueRow.ValueNameTransTrans;
                            validValues.Add(valueItem);
                        }

                        param.ValidValues = validValues;
                        break;
                }

                ret.Add(param);
            }

            return ret;
        }

        /// <summary>
        /// Builds rows in the order of qcData. An empty list returns an empty table. Any validation
        /// or lookup failure throws and discards the whole table, so the caller saves nothing.
        /// </summary>
        internal SoldaRen.TestResultsDataTable ConvertQCTestResults(
            BxDBConnectionParams session,
            TordeniaQualityBusinessTransactions qcBLL,
            List<TordeniaQCEnteredData> qcData,
            TordeniaQCEntryActionType actionType,
            string objType)
        {

            // Rows are created from this new table so that they all share its schema.
            var ret = SoldaRen.Me.NewTestResultsDataTable();

            int lineId = 1;

            var usersDictionary = new BxDictionary<int, Users>();
            var itemsDictionary = new BxDictionary<String, SoldaRen.ItemsOITMRow>();
            var prodOrdersDictionary = new BxDictionary<int, SoldaRen.ProductionOrdersOWORRow>();

            var paramsDictionary = new BxDictionary<String, SoldaRen.ParametersRow>();
 
            foreach (var paramEntry in qcData)
            {
                var ttRow = ret.NewTestResultsRow();
                // Rows are numbered 1, 2, 3… from lineId, which is assigned before validation, so
                // numbering follows input position.
                BxCoreUtility.SetCodeAndName(ttRow, lineId++, true);

                //Checking all neccessary data

                if (BxCoreUtility.IsEmpty(paramEntry.QCTemplateCode))
                {
                    throw new Exception("Quality template code is empty");
                }

                if ( BxCoreUtility.IsEmpty(paramEntry.Code) )
                {
                    throw new Exception("Quality template parameter code is empty");
                }

                // FILL THE DEFAULT VALUES 

                ttRow.ItemCode = paramEntry.ItemCode;

                ttRow.BatchNumber = paramEntry.BatchNumber;

                ttRow.SAPDocEntry = paramEntry.DocEntry;
                ttRow.DocEntrySBO = paramEntry.DocEntry;
                // A null LineNum is stored as -1.
                ttRow.DocLineNumber = (int) (paramEntry.LineNum == null ? -1 : paramEntry.LineNum);

                // A non-empty objType always wins. Otherwise the action type picks a fixed
                // document type, and an action type that matches none of these branches leaves
                // SAPDocType unset.
                if (!BxCoreUtility.IsEmpty(objType))
                {
                    ttRow.SAPDocType = BxCoreUtility.ToInt(objType);
                }
                else if (actionType == TordeniaQCEntryActionType.Batch)
                {
                    ttRow.SAPDocType = 10000044;
                }
                else if (actionType == TordeniaQCEntryActionType.Resource)
                {
                    ttRow.SAPDocType = 290;
                }
                else if (actionType == TordeniaQCEntryActionType.PurchaseStart || actionType == TordeniaQCEntryActionType.PurchaseEnd)
                {
                    ttRow.SAPDocType = 20;
                }
                else if (actionType == TordeniaQCEntryActionType.Release || actionType == TordeniaQCEntryActionType.Received
                    || actionType == TordeniaQCEntryActionType.Start || actionType == TordeniaQCEntryActionType.Issued)
                {
                    ttRow.SAPDocType = 202;
                }

                ttRow.ResourceCode = paramEntry.ResourceCode;
                ttRow.SupplierCode = paramEntry.CardCode;

                ttRow.TemplateCode = paramEntry.QCTemplateCode;

                ttRow.CapturedByEmp = paramEntry.CapturedByUserSign;

                // A container number is only recorded for TORDENIA_COHE entries, where DocEntry holds
                // the container's entry.
                ttRow.ContainerNumber = paramEntry.ObjType == "TORDENIA_COHE" ? BxCoreUtility.ToString(paramEntry.DocEntry) : null;

                Users capturedByUser = null;

                // Each user sign is queried once per call; later entries by the same user reuse
                // the cached Users object.
                if (!usersDictionary.TryGetValue(paramEntry.CapturedByUserSign, out capturedByUser))
                {
                    capturedByUser = qcBLL.GetSAPUserByUserSign(session, paramEntry.CapturedByUserSign);
                    usersDictionary.Add(paramEntry.CapturedByUserSign, capturedByUser);
                }

                ttRow.CapturedByPerson = capturedByUser.UserCode;
                ttRow.UserName = capturedByUser.UserCode;

                ttRow.ParamCode = paramEntry.Code;

                // Only string, decimal, double and int are told apart. A double 3.5 goes to
                // NumValue as 3.5, while a long or a bool falls to the last branch and is stored
                // as text in StrValue.
                if (paramEntry.QCValue is string)
                {
                    ttRow.StrValue = BxCoreUtility.ToString(paramEntry.QCValue);
                }
                else if (paramEntry.QCValue is decimal || paramEntry.QCValue is double || paramEntry.QCValue is int)
                {
                    ttRow.NumValue = BxCoreUtility.ToDecimal(paramEntry.QCValue);
                }
                else
                {
                    ttRow.StrValue = BxCoreUtility.ToString(paramEntry.QCValue);
                }
                
                SoldaRen.ParametersRow parametersData = null;

                // The parameter definition supplies ValueType; an unknown code throws with the
                // code in the message.
                if(! paramsDictionary.TryGetValue(paramEntry.Code, out parametersData) )
                {
                    var parametersTable = qcBLL.QCParameters_GetParameterByCode(session, paramEntry.Code);

                    if (parametersTable.Count == 0)
                    {
                        throw new Exception(string.Format("QC Parameter not found." +
                            " Parameter code: {0}",
                            paramEntry.Code));
                    }
                    
                    parametersData = parametersTable[0];
                }
                ttRow.ValueType = parametersData.ValueType;

                ttRow.WMSWorkflowEvent = actionType.ToString();

                // The capture date and time come from this process's local clock at the moment the
                // row is built.
                ttRow.DateCaptured = DateTime.Now.Date;
                ttRow.TimeCaptured = new BxTime(DateTime.Now);

                // Rows start as not passed.
                ttRow.Passed = false;

                // For production orders, the item code from the entry is replaced by the order's
                // main product. Item group, production line and warehouse are then filled from the
                // order and its item, with orders cached by doc entry and items by item code.
                if (ttRow.SAPDocType == Convert.ToInt32(BoObjectTypes.oProductionOrders))
                {
                    SoldaRen.ProductionOrdersOWORRow workOrder = null;
                    if (!prodOrdersDictionary.TryGetValue(ttRow.SAPDocEntry, out workOrder))
                    {
                        workOrder = qcBLL.ProductionOrder_GetByDocEntry(session, ttRow.SAPDocEntry, true);
                        prodOrdersDictionary.Add(ttRow.SAPDocEntry, workOrder);
                    }

                    ttRow.ItemCode = workOrder.MainProductItemCodeSBO;

                    SoldaRen.ItemsOITMRow item = null;

                    if (!itemsDictionary.TryGetValue(ttRow.ItemCode, out item))
                    {
                        item = qcBLL.Items_QueryByItemCode(session, ttRow.ItemCode);
                        itemsDictionary.Add(ttRow.ItemCode, item);
                    }

                    ttRow.ItemGroupCode = item.ItemsGroupCodeSBO.ToString();
                    ttRow.ProductionLine = workOrder.WMSProductionLineTrans;
                    ttRow.Warehouse = workOrder.WarehouseSBO;
                }

                ret.AddTestResultsRow(ttRow);
            }
            return ret;
        }
	}
}
