/*
 * Provides quality-control data access over a DAL transaction: thin query wrappers for test
 * templates and their parameter rows, two resolvers that decide which test templates apply, and a
 * singleton factory that hands out business-object wrappers. Each wrapper keeps the transaction
 * given to its constructor, builds filter strings with BxCoreUtility clause helpers and passes
 * them, with an optional ORDER BY, to QueryDataTable. The resolvers reach other wrappers
 * (production orders, goods receipts and issues, items, business partners, resources) through the
 * factory's Me instance and pass along their own transaction, so every lookup runs in that same
 * transaction. The document-based resolver moves from the most specific criteria to broader ones
 * and stops at the first match, while the parameter-based resolver gathers the union of template
 * codes from every criterion.
 */
using System;
using System.Collections.Generic;

using BxDALInterfaces;
using BelvoTor;
using RennoVo;

using SAPbobsCOM;
using Fensanix.Quality.Data;

namespace Fensanix.Quality.BOImplementations
{
    /// <summary>
    /// Read-only access to the parameter rows of test templates, bound to one DAL transaction.
    /// </summary>
    public class BoQCTestTemplateParametersImpl
    {
        /// <summary>
        /// Shared by every query of this instance; it is stored as given and never checked for
        /// null.
        /// </summary>
        private BxIDALTransaction myTransaction;

        public BoQCTestTemplateParametersImpl(BxIDALTransaction transaction)
        {
            myTransaction = transaction;
        }

        /// <summary>
        /// Queries and returns the parameter rows for the specified template code.
        /// </summary>
        /// <param name="templateCode">The test template code for which to return the rows</param>
        /// <returns>null if not found, a row collection if found</returns>
        public virtual SoldaRen.TestTemplateParameterDataTable QueryByTestTemplateParameterCode(string templateCode)
        {
            // Matches every parameter row whose code column equals templateCode. No ORDER BY is
            // passed, so the rows come back in whatever order the query yields.
            string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplateParameter.CodeSBOColumn, templateCode);
            return myTransaction.QueryDataTable<SoldaRen.TestTemplateParameterDataTable>(filter, null);
        }

        /// <summary>
        /// Queries and returns the parameter rows for the specified template codes.
        /// </summary>
        /// <param name="templateCodes">The test template codes for which to return the rows</param>
        /// <returns>null if not found, a row collection if found</returns>
        public virtual SoldaRen.TestTemplateParameterDataTable QueryByTestTemplateParameterCodes(List<string> templateCodes)
        {
            // Same as the single-code query, but the filter becomes an IN clause over all the
            // given codes.
            string filter = BxCoreUtility.ClauseIN(SoldaRen.Me.TestTemplateParameter.CodeSBOColumn, templateCodes);
            return myTransaction.QueryDataTable<SoldaRen.TestTemplateParameterDataTable>(filter, null);
        }
    }

    /// <summary>
    /// Query, navigation and usage checks for test template headers, bound to one DAL transaction.
    /// </summary>
    public class BoQCTestTemplatesImpl
    {
        private BxIDALTransaction myTransaction;

        public BoQCTestTemplatesImpl(BxIDALTransaction transaction)
        {
            myTransaction = transaction;
        }

        /// <summary>
        /// Queries and returns the test template having the specified code.
        /// </summary>
        /// <param name="templateCode">The test template code for which to return the template.</param>
        /// <returns>null if not found, a row collection if found</returns>
        public virtual SoldaRen.TestTemplateDataTable QueryByTestTemplateCode(string templateCode)
        {
            // This filter uses CodeColumn, while GetTestTemplateByCode and the navigation use
            // CodeSBOColumn.
            string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.CodeColumn, templateCode);
            return myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, null);
        }

        /// <summary>
        /// Queries and returns the test template having the specified codes.
        /// </summary>
        /// <param name="templateCodes">The test template codes for which to return the templates.</param>
        /// <returns>null if not found, a row collection if found</returns>
        public virtual SoldaRen.TestTemplateDataTable QueryByTestTemplateCodes(List<string> templateCodes)
        {
            string filter = BxCoreUtility.ClauseIN(SoldaRen.Me.TestTemplate.CodeColumn, templateCodes);
            return myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, null);
        }

        /// <summary>
        /// Moves through templates in code order and returns one row. The filter and sort direction
        /// are chosen so that the first row returned is the target: Next takes codes greater than
        /// pkValue in ascending order, Previous takes codes less than pkValue in descending order,
        /// First and Last take no filter. Example with codes A, B, C: Next from B gives C; Next
        /// from C finds nothing, so the unfiltered ascending query returns A with nt_CycleToFirst.
        /// Any navigation type not named in the switch behaves like First.
        /// </summary>
        public virtual SoldaRen.TestTemplateRow TestTemplateNavigate(BxNavigationType type, object pkValue, out BxNavigationResultType resultType)
        {
            string filter = null;
            // The ORDER BY starts ascending on the code column; the backward cases append DESC to
            // it.
            string orderBy = BxCoreUtility.QDBColumnName(SoldaRen.Me.TestTemplate.CodeSBOColumn);

            switch (type)
            {
                case BxNavigationType.nt_First:
                    break;
                case BxNavigationType.nt_Next:
                    filter = BxCoreUtility.ClauseGT(SoldaRen.Me.TestTemplate.CodeSBOColumn, pkValue);
                    break;
                case BxNavigationType.nt_Previous:
                    filter = BxCoreUtility.ClauseLT(SoldaRen.Me.TestTemplate.CodeSBOColumn, pkValue);
                    orderBy += " DESC";
                    break;
                case BxNavigationType.nt_Last:
                    orderBy += " DESC";
                    break;
            }

            SoldaRen.TestTemplateDataTable table = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);

            // An empty result means there is nothing beyond pkValue. Clearing the filter while
            // keeping the sort direction wraps Next around to the lowest code and Previous around
            // to the highest.
            if (table == null || table.Count == 0)
            {
                filter = null;
                table = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);
                // Every type except Next reports nt_CycleToLast here, including First and Last
                // when the table holds no templates at all.
                resultType = ((type == BxNavigationType.nt_Next) ? BxNavigationResultType.nt_CycleToFirst : BxNavigationResultType.nt_CycleToLast);
            }
            else
            {
                resultType = BxNavigationResultType.nt_NoCycle;
            }

            // Only the first row is needed, because the sort order already puts the target first.
            // When no templates exist, null is returned.
            if (table.Count > 0)
            {
                return table[0] as SoldaRen.TestTemplateRow;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Return alle test template van een bepaalde code
        /// </summary>
        /// <param name="templateCode">testtemplate</param>
        /// <returns>TestTemplateDataTable</returns>
        public virtual SoldaRen.TestTemplateDataTable GetTestTemplatesLikeCode(string templateCode)
        {
            // Returns every template whose code matches the LIKE pattern that StringToLikeString
            // builds from templateCode, so several rows can come back.
            string filter = BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestTemplate.CodeSBOColumn, BxCoreUtility.StringToLikeString(templateCode, true));
            return myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, null);
        }

        /// <summary>
        /// Return de testtemplate met de code templateCode
        /// </summary>
        /// <param name="templateCode">testtemplate</param>
        /// <returns>TestTemplateDataTable</returns>
        public virtual SoldaRen.TestTemplateDataTable GetTestTemplateByCode(string templateCode)
        {
            string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.CodeSBOColumn, templateCode);
            return myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, null);
        }

        /// <summary>
        /// Reports whether any test result row has this template code in its template column,
        /// meaning the template is in use.
        /// </summary>
        public virtual bool IsTestTemplateReferenced(string testTemplateCode)
        {
            string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestResults.TemplateCodeColumn, testTemplateCode);
            SoldaRen.TestResultsDataTable dataTable = myTransaction.QueryDataTable<SoldaRen.TestResultsDataTable>(filter, null);

            // A null table is handled the same as an empty one and gives false.
            if (dataTable != null && dataTable.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Resolves which test templates apply to an SAP document, or to a set of item, partner and
    /// resource codes, for a given workflow action.
    /// </summary>
    public class BoQCTestApplicationRulesImpl
    {
        private BxIDALTransaction myTransaction;

        public BoQCTestApplicationRulesImpl(BxIDALTransaction transaction)
        {
            myTransaction = transaction;
        }

        /// <summary>
        /// Returns a dictionary with test templates for which rules are valid for the specified SAP object and its actionType
        /// key of the dictionary is the row id of the row in case of inventory transactions of -1 in case of other document types
        /// </summary>
        /// <returns>dictionary which key is the row id</returns>
        public virtual BxDictionary<int, SoldaRen.TestTemplateDataTable> QueryTestAppplicationRulesByDocEntry(TordeniaQCEntryActionType actionType, string objectType,
            int docEntry)
        {
            // Sorts on warehouse, BP, item group and item code, each in descending order, with
            // warehouse as the primary sort key. Every query in the document-based resolution uses
            // this order.
            string orderBy = BxCoreUtility.QDBColumnName(SoldaRen.Me.TestTemplate.WHCodeColumn) + " DESC, "
                + BxCoreUtility.QDBColumnName(SoldaRen.Me.TestTemplate.BPCodeColumn) + " DESC, "
                + BxCoreUtility.QDBColumnName(SoldaRen.Me.TestTemplate.ItemGroupCodeColumn) + " DESC, "
                + BxCoreUtility.QDBColumnName(SoldaRen.Me.TestTemplate.ItemCodeColumn) + " DESC";

            // Keys are document line numbers for goods receipt and goods issue lines, and -1 for
            // results that belong to the whole document.
            BxDictionary<int, SoldaRen.TestTemplateDataTable> result = new BxDictionary<int, SoldaRen.TestTemplateDataTable>();
            // Starts as an empty table, so the variable holds a valid table before any query
            // assigns it.
            SoldaRen.TestTemplateDataTable testTemplates = SoldaRen.Me.NewTestTemplateDataTable();

            // This base filter limits every specific lookup to templates defined for this SAP
            // document type and this workflow event, for example doc type "202" together with the
            // event's integer value.
            string defaultFilter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.SAPDocTypeColumn, objectType);
            defaultFilter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.WMSWorkflowEventColumn, (int)actionType);

            // objectType arrives as the string form of the numeric SAP object type, so it is
            // compared against the enum value converted to a string.
            if (objectType == ((int)BoObjectTypes.oProductionOrders).ToString())
            {
                if (actionType == TordeniaQCEntryActionType.Issued ||
                    actionType == TordeniaQCEntryActionType.Received ||
                    actionType == TordeniaQCEntryActionType.Release ||
                    actionType == TordeniaQCEntryActionType.Batch)
                {
                    // The production order is read by docEntry. Its main product item, warehouse
                    // and business partner are resolved together, and any match is stored under
                    // -1.
                    SoldaRen.ProductionOrdersOWORRow productOrder = TordeniaQualityBOFactoryImpl.Me.GetProductionOrders(myTransaction).QueryByAbsEntry(docEntry, false);
                    if (productOrder != null)
                    {
                        testTemplates = QueryTestAppplicationRules(defaultFilter, productOrder.MainProductItemCodeSBO, productOrder.WarehouseSBO,
                            productOrder.BusinessPartnerCodeSBO, orderBy);

                        if (testTemplates.Count > 0)
                        {
                            result.Add(-1, testTemplates);
                        }
                    }
                }
            }

            // Goods receipts are only checked for the Received action. Each line is resolved on
            // its own item and warehouse; no BP is passed, so the BP step is skipped for these
            // lines.
            if (objectType == ((int)BoObjectTypes.oInventoryGenEntry).ToString() && actionType == TordeniaQCEntryActionType.Received)
            {
                SoldaRen.GoodsReceiptLinesIGN1DataTable goodsReceiptLines = TordeniaQualityBOFactoryImpl.Me.GetGoodsReceipts(myTransaction).QueryByDocEntry(docEntry);
                foreach (SoldaRen.GoodsReceiptLinesIGN1Row goodsReceiptLine in goodsReceiptLines)
                {
                    testTemplates = QueryTestAppplicationRules(defaultFilter, goodsReceiptLine.ItemCodeSBO, goodsReceiptLine.WarehouseCodeSBO, null, orderBy);

                    if (testTemplates.Count > 0)
                    {
                        // Only lines that have matching templates get an entry, keyed by the
                        // document line number.
                        result.Add(goodsReceiptLine.DocLineNumSBO, testTemplates);
                    }
                }
            }

            // Goods issues are handled like goods receipts, but only for the Issued action.
            if (objectType == ((int)BoObjectTypes.oInventoryGenExit).ToString() && actionType == TordeniaQCEntryActionType.Issued)
            {
                SoldaRen.GoodsIssueLinesIGE1DataTable goodsReceiptLines = TordeniaQualityBOFactoryImpl.Me.GetGoodsIssues(myTransaction).QueryByDocEntry(docEntry);
                foreach (SoldaRen.GoodsIssueLinesIGE1Row goodsReceiptLine in goodsReceiptLines)
                {
                    testTemplates = QueryTestAppplicationRules(defaultFilter, goodsReceiptLine.ItemCodeSBO, goodsReceiptLine.WarehouseCodeSBO, null, orderBy);

                    if (testTemplates.Count > 0)
                    {
                        result.Add(goodsReceiptLine.DocLineNumSBO, testTemplates);
                    }
                }
            }

            // The fallbacks begin only if no specific match was found. This first one takes any
            // template for this document type and event, whatever its item, warehouse or BP.
            if (result.Count == 0)
            {
                testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(defaultFilter, orderBy);
                if (testTemplates.Count > 0)
                {
                    result.Add(-1, testTemplates);
                }
            }
            // The second fallback drops the event and matches on document type alone.
            if (result.Count == 0)
            {
                string objTypeFilter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.SAPDocTypeColumn, objectType);
                testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(objTypeFilter, orderBy);
                if (testTemplates.Count > 0)
                {
                    result.Add(-1, testTemplates);
                }
            }
            // The last fallback matches on the event alone, so a template for another document
            // type can still apply.
            if (result.Count == 0)
            {
                string eventFilter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.WMSWorkflowEventColumn, (int)actionType);
                testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(eventFilter, orderBy);
                if (testTemplates.Count > 0)
                {
                    result.Add(-1, testTemplates);
                }
            }
            // The result is an empty dictionary only when even the event-only query finds nothing.
            return result;
        }

        /// <summary>
        /// Tries item code, then the item's group, then BP, then warehouse, and stops at the first
        /// step that returns rows. Each step adds one equality to defaultFilter and is skipped when
        /// its code is empty. Example: if no template has the item but one has the item's group,
        /// the BP and warehouse steps are never queried.
        /// </summary>
        public SoldaRen.TestTemplateDataTable QueryTestAppplicationRules(string defaultFilter, string itemCode, string warehouseCode, string bpCode, string orderBy)
        {
            string filter = null;
            SoldaRen.TestTemplateDataTable testTemplates = SoldaRen.Me.NewTestTemplateDataTable();


            // testTemplates is always empty at this point, so the item step depends only on
            // itemCode being non-empty.
            if (testTemplates.Count == 0 && !BxCoreUtility.IsEmpty(itemCode))
            {
                filter = defaultFilter + " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.ItemCodeColumn, itemCode);
                testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);

                if (testTemplates.Count == 0)
                {
                    SoldaRen.ItemsOITMRow itemRow = TordeniaQualityBOFactoryImpl.Me.GetItems(myTransaction).QueryByItemCode(itemCode);
                    // The item group code is read from the item master row and converted to a
                    // string so it can be compared with the template's group column.
                    filter = defaultFilter + " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.ItemGroupCodeColumn, BxCoreUtility.ToString(itemRow.ItemsGroupCodeSBO));
                    testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);
                }
            }
            if (testTemplates.Count == 0 && !BxCoreUtility.IsEmpty(bpCode))
            {
                filter = defaultFilter + " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.BPCodeColumn, bpCode);
                testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);
            }
            if (testTemplates.Count == 0 && !BxCoreUtility.IsEmpty(warehouseCode))
            {
                filter = defaultFilter + " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.WHCodeColumn, warehouseCode);
                testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);
            }

            // When every step is skipped, the method returns the empty table created at the start.
            return testTemplates;
        }

        /// <summary>
        /// Builds an ordered list of template codes with no duplicates by running one query per
        /// criterion and adding the results in turn. Each criterion query also requires the
        /// action's event and its own Include flag set to "Y". The final query at the end takes
        /// every template for the event, so the list always holds all of them. The earlier queries
        /// only decide which codes come first; for example, if item X matches T2 and the event has
        /// T1, T2 and T3, the result is T2, T1, T3.
        /// </summary>
        public List<string> QueryTestAppplicationRulesByParameterCodes(TordeniaQCEntryActionType actionType, string objectType, string cardCode, string itemCode, string batchNumber, string resourceCode)
        {
            string filter = null;
            // Within each query, rows are sorted by code.
            string orderBy = BxCoreUtility.QDBColumnName(SoldaRen.Me.TestTemplate.CodeSBOColumn);
            List<string> testTemplateCodes = new List<string>();
            SoldaRen.TestTemplateDataTable testTemplates;

            if (!BxCoreUtility.IsEmpty(itemCode))
            {
                filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.ItemCodeColumn, itemCode);
                filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.WMSWorkflowEventColumn, (int)actionType);
                filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.IncludeItemsColumn, "Y");
                testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);
                CollectTestTemplateRows(testTemplateCodes, testTemplates);

                // The item's group is considered only when the item exists in the item master.
                SoldaRen.ItemsOITMRow itemRow = TordeniaQualityBOFactoryImpl.Me.GetItems(myTransaction).QueryByItemCode(itemCode);
                if (itemRow != null)
                {
                    filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.ItemGroupCodeColumn, BxCoreUtility.ToString(itemRow.ItemsGroupCodeSBO));
                    filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.WMSWorkflowEventColumn, (int)actionType);
                    filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.IncludeItemGroupsColumn, "Y");
                    testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);
                    CollectTestTemplateRows(testTemplateCodes, testTemplates);
                }
            }
            if (!BxCoreUtility.IsEmpty(cardCode))
            {
                filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.BPCodeColumn, cardCode);
                filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.WMSWorkflowEventColumn, (int)actionType);
                filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.IncludeSuppliersColumn, "Y");
                testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);
                CollectTestTemplateRows(testTemplateCodes, testTemplates);

                // The business partner's group is used only when the partner is found, and it is
                // matched against the template's BP group column.
                SoldaRen.BusinessPartnersOCRDRow bpRow = TordeniaQualityBOFactoryImpl.Me.GetBusinessPartners(myTransaction).QueryByCardCode(cardCode);
                if (bpRow != null)
                {
                    filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.BPGroupColumn, BxCoreUtility.ToString(bpRow.BPGroupCodeSBO));
                    filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.WMSWorkflowEventColumn, (int)actionType);
                    filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.IncludeSupplierGroupsColumn, "Y");
                    testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);
                    CollectTestTemplateRows(testTemplateCodes, testTemplates);
                }
            }
            if (!BxCoreUtility.IsEmpty(resourceCode))
            {
                filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.ResourceCodeColumn, resourceCode);
                filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.WMSWorkflowEventColumn, (int)actionType);
                filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.IncludeResourcesColumn, "Y");
                testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);
                CollectTestTemplateRows(testTemplateCodes, testTemplates);

                // The resource's group is used only when the resource is found by its code.
                SoldaRen.ResourceORSCRow resourceRow = TordeniaQualityBOFactoryImpl.Me.GetResources(myTransaction).QueryByCode(resourceCode);
                if (resourceRow != null)
                {
                    filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.ResourceGroupCodeColumn, BxCoreUtility.ToString(resourceRow.ResourceGroupCodeSBO));
                    filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.WMSWorkflowEventColumn, (int)actionType);
                    filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.IncludeResourceGroupsColumn, "Y");
                    testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);
                    CollectTestTemplateRows(testTemplateCodes, testTemplates);
                }
            }
            // For the Batch action, templates flagged to include batch numbers are added,
            // whichever item, partner or resource is involved.
            if (actionType == TordeniaQCEntryActionType.Batch)
            {
                filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.IncludeBatchNumbersColumn, "Y");
                filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.WMSWorkflowEventColumn, (int)actionType);
                testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);
                CollectTestTemplateRows(testTemplateCodes, testTemplates);
            }
            // Event-only query with no Include flag. It adds every remaining template for this
            // action after the more specific matches.
            filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplate.WMSWorkflowEventColumn, (int)actionType);
            testTemplates = myTransaction.QueryDataTable<SoldaRen.TestTemplateDataTable>(filter, orderBy);
            CollectTestTemplateRows(testTemplateCodes, testTemplates);

            return testTemplateCodes;
        }

        /// <summary>
        /// Adds each template code not yet in result, keeping first-seen order. The list is
        /// searched linearly for every row, so the cost grows with list size times row count.
        /// </summary>
        protected void CollectTestTemplateRows(List<string> result, SoldaRen.TestTemplateDataTable testTemplates)
        {
            foreach (SoldaRen.TestTemplateRow testTemplate in testTemplates)
            {
                if (!result.Contains(testTemplate.CodeSBO))
                {
                    result.Add(testTemplate.CodeSBO);
                }
            }
        }
    }

    /// <summary>
    /// Single access point for the business-object wrappers. Every getter returns a new wrapper
    /// bound to the transaction it is given.
    /// </summary>
    public class TordeniaQualityBOFactoryImpl
    {
        /// <summary>
        /// Being protected, a derived factory can assign this field; Me creates a base instance
        /// only while the field is still null.
        /// </summary>
        protected static TordeniaQualityBOFactoryImpl theFactory;
        public static TordeniaQualityBOFactoryImpl Me
        {
            get
            {
                if (theFactory == null)
                {
                    theFactory = new TordeniaQualityBOFactoryImpl();
                }
                return theFactory;
            }
        }

        /// <summary>
        /// Each call creates a new wrapper and keeps no cache, so a wrapper's lifetime is limited
        /// by the transaction passed in. The getters are virtual, so a derived factory can supply
        /// other implementations.
        /// </summary>
        public virtual BoProductionOrdersImpl GetProductionOrders(BxIDALTransaction tx)
        {
            return new BoProductionOrdersImpl(tx);
        }
        public virtual BoGoodsIssuesImpl GetGoodsIssues(BxIDALTransaction tx)
        {
            return new BoGoodsIssuesImpl(tx);
        }
        public virtual BoGoodsReceiptsImpl GetGoodsReceipts(BxIDALTransaction tx)
        {
            return new BoGoodsReceiptsImpl(tx);
        }
        public virtual BoItemsImpl GetItems(BxIDALTransaction tx)
        {
            return new BoItemsImpl(tx);
        }
        public virtual BoQCTestApplicationRulesImpl GetTestApplicationRules(BxIDALTransaction tx)
        {
            return new BoQCTestApplicationRulesImpl(tx);
        }
        public virtual BoQCTestTemplatesImpl GetQCTestTemplates(BxIDALTransaction tx)
        {
            return new BoQCTestTemplatesImpl(tx);
        }
        public virtual BoQCTestTemplateParametersImpl GetQCTestTemplateParameters(BxIDALTransaction tx)
        {
            return new BoQCTestTemplateParametersImpl(tx);
        }
        public virtual BoQCParametersImpl GetQCParameters(BxIDALTransaction tx)
        {
            return new BoQCParametersImpl(tx);
        }
        public virtual BoGeneralImpl GetGeneral(BxIDALTransaction tx)
        {
            return new BoGeneralImpl(tx);
        }
        public virtual BoQCTestResultsImpl GetQCTestResults(BxIDALTransaction tx)
        {
            return new BoQCTestResultsImpl(tx);
        }
        public virtual BoBatchNumbersImpl GetBatches(BxIDALTransaction tx)
        {
            return new BoBatchNumbersImpl(tx);
        }
        public virtual BoQCParameterValidValuesImpl GetQCParameterValidValues(BxIDALTransaction tx)
        {
            return new BoQCParameterValidValuesImpl(tx);
        }
        public virtual BoQCReasonCodesImpl GetReasonCodes(BxIDALTransaction tx)
        {
            return new BoQCReasonCodesImpl(tx);
        }
        public virtual BoQCValidValueLibraryImpl GetValidValueLibrary(BxIDALTransaction tx)
        {
            return new BoQCValidValueLibraryImpl(tx);
        }
        public virtual BoBusinessPartnersImpl GetBusinessPartners(BxIDALTransaction tx)
        {
            return new BoBusinessPartnersImpl(tx);
        }
        public virtual BoResourcesImpl GetResources(BxIDALTransaction tx)
        {
            return new BoResourcesImpl(tx);
        }
        public virtual BoWarehousesImpl GetWarehouses(BxIDALTransaction tx)
        {
            return new BoWarehousesImpl(tx);
        }
        public virtual BoItemGroupImpl GetItemGroups(BxIDALTransaction tx)
        {
            return new BoItemGroupImpl(tx);
        }
        public virtual BoSupplierGroupImpl GetSupplierGroups(BxIDALTransaction tx)
        {
            return new BoSupplierGroupImpl(tx);
        }
        public virtual BoResourceGroupImpl GetResourceGroups(BxIDALTransaction tx)
        {
            return new BoResourceGroupImpl(tx);
        }
    }
}
