#pragma warning disable 1591

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TestResultsDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            /// <summary>
            /// Fills ExtendedProperties on the table and on every column it touches. It only adds
            /// keys and never checks whether a key is already there. PropertyCollection.Add throws
            /// ArgumentException on a duplicate key, so calling this twice on one instance fails at
            /// the first entry. It also needs the column fields to be assigned first: a column
            /// accessor that still returns null makes the first Add on that column throw
            /// NullReferenceException. None of the three constructors shown calls it, so the caller
            /// has to.
            /// </summary>
            public virtual void InitClassBxx() {
                // Eight table-level entries come first. Most are fixed strings, but BXINDEXES and
                // BXALTERTABLENEEDED take objects instead of text.
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "TestResults");
                this.ExtendedProperties.Add("BXTABLEID", "PMXQCTestResults");
                // The value stored is the list object returned by the property, not a snapshot.
                // Anything added to Indexes or AlterTableNeededColumns after this call is still
                // seen by whoever reads BXINDEXES or BXALTERTABLENEEDED. Reading
                // AlterTableNeededColumns on the next line is also what first builds that list.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "bxudodocumentdetailstable");
                this.ExtendedProperties.Add("UT", "Y");
                // The two table identifiers differ by more than casing rules a reader might
                // assume. BXTABLEID is "PMXQCTestResults" and BXTABLENAME is "PMXQCTESTRESULTS",
                // the same letters upper-cased. Edit both together if the table is renamed.
                this.ExtendedProperties.Add("BXTABLENAME", "PMXQCTESTRESULTS");
                // Every column block starts with the same three keys: BXCOLHEADDESCRIPTION set to
                // an empty string, then BXATTRID, then BXEDITSIZE. The only exceptions are the
                // last two columns, where BXEDITSIZE comes after the link keys. Type-specific
                // flags follow these three keys.
                this.U_TORDENIABatchNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIABatchNumColumn.ExtendedProperties.Add("BXATTRID", "BatchNumber");
                // BXEDITSIZE is stored as a boxed int, while the flags are the string "Y". A
                // reader that casts these values has to expect the two different types.
                this.U_TORDENIABatchNumColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIABinLocColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIABinLocColumn.ExtendedProperties.Add("BXATTRID", "BinLoc");
                this.U_TORDENIABinLocColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIACalcResultColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                // BXATTRID is not always the column name with its prefix removed. Here
                // T_TORDENIACalcResult maps to "CalculatedPassFail", and U_TORDENIAPassFail
                // further down maps to "Passed". The mapping has to be read from this method, not
                // derived from names.
                this.T_TORDENIACalcResultColumn.ExtendedProperties.Add("BXATTRID", "CalculatedPassFail");
                this.T_TORDENIACalcResultColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                // Columns that carry BXTRANSIENT "Y" use the T_ prefix rather than U_. Only
                // T_TORDENIACalcResult and T_TORDENIAResCat are marked this way.
                this.T_TORDENIACalcResultColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                this.U_TORDENIACaptByEmpColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIACaptByEmpColumn.ExtendedProperties.Add("BXATTRID", "CapturedByEmp");
                this.U_TORDENIACaptByEmpColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                // BXDBNUM "Y" appears only on columns whose BXEDITSIZE is 8 or 11. The size-11
                // columns are CaptByEmp, DocEntry, LaborEmp, LineId, LogInst, SupervEmp and
                // VisOrder. The size-8 columns are LineNum, SAPDocEntr, DocTy, SerNum and
                // WMSDocTy.
                this.U_TORDENIACaptByEmpColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIACaptByPrsnColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIACaptByPrsnColumn.ExtendedProperties.Add("BXATTRID", "CapturedByPerson");
                this.U_TORDENIACaptByPrsnColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIAContNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAContNumColumn.ExtendedProperties.Add("BXATTRID", "ContainerNumber");
                this.U_TORDENIAContNumColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIADateCaptColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIADateCaptColumn.ExtendedProperties.Add("BXATTRID", "DateCaptured");
                this.U_TORDENIADateCaptColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                // BXDBDATE is set on exactly two columns, this one and U_TORDENIATmCapt, and both
                // have BXEDITSIZE 8. Only the time column also gets BXISTIME and BXSTTIME.
                this.U_TORDENIADateCaptColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.U_TORDENIADigSignColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIADigSignColumn.ExtendedProperties.Add("BXATTRID", "DigSign");
                this.U_TORDENIADigSignColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.DocEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DocEntryColumn.ExtendedProperties.Add("BXATTRID", "DocEntry");
                this.DocEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.DocEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                // SBOFIELD "Y" marks five columns: DocEntry, LineId, LogInst, Object and VisOrder.
                // These are also the only ones without a U_ or T_ prefix.
                this.DocEntryColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIALineNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIALineNumColumn.ExtendedProperties.Add("BXATTRID", "DocLineNumber");
                this.U_TORDENIALineNumColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_TORDENIALineNumColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIAFixAssetColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAFixAssetColumn.ExtendedProperties.Add("BXATTRID", "FixAssetCode");
                this.U_TORDENIAFixAssetColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIAItmCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAItmCdColumn.ExtendedProperties.Add("BXATTRID", "ItemCode");
                this.U_TORDENIAItmCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIAItmGrpCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAItmGrpCdColumn.ExtendedProperties.Add("BXATTRID", "ItemGroupCode");
                this.U_TORDENIAItmGrpCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIALaborEmpColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIALaborEmpColumn.ExtendedProperties.Add("BXATTRID", "LaborEmp");
                this.U_TORDENIALaborEmpColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.U_TORDENIALaborEmpColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LineIdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LineIdColumn.ExtendedProperties.Add("BXATTRID", "LineId");
                this.LineIdColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.LineIdColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LineIdColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.LogInstColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LogInstColumn.ExtendedProperties.Add("BXATTRID", "LogInst");
                this.LogInstColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.LogInstColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LogInstColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIANumValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIANumValColumn.ExtendedProperties.Add("BXATTRID", "NumValue");
                this.U_TORDENIANumValColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                // The two size-18 columns, NumVal and QtyInsp, are the only ones given BXDBFLOAT
                // and BXSTQUANTITY, and they always get both together.
                this.U_TORDENIANumValColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIANumValColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.ObjectColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ObjectColumn.ExtendedProperties.Add("BXATTRID", "Object");
                this.ObjectColumn.ExtendedProperties.Add("BXEDITSIZE", 20);
                // Object is the one SBOFIELD column without BXDBNUM, and its size is 20 rather
                // than 11.
                this.ObjectColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIAParamNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAParamNameColumn.ExtendedProperties.Add("BXATTRID", "ParamName");
                this.U_TORDENIAParamNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIAPassFailColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAPassFailColumn.ExtendedProperties.Add("BXATTRID", "Passed");
                this.U_TORDENIAPassFailColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                // PassFail has size 1 and BXISBOOL "Y". Its BXVVCLASSOBJ entry stores the object
                // read from BxYesNo.Me, not a string.
                this.U_TORDENIAPassFailColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAPassFailColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.U_TORDENIAProdLinCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAProdLinCdColumn.ExtendedProperties.Add("BXATTRID", "ProductionLine");
                this.U_TORDENIAProdLinCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIAQtyInspColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAQtyInspColumn.ExtendedProperties.Add("BXATTRID", "QtyInspected");
                this.U_TORDENIAQtyInspColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_TORDENIAQtyInspColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIAQtyInspColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.U_TORDENIAQualStCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAQualStCdColumn.ExtendedProperties.Add("BXATTRID", "QualityStatusCode");
                this.U_TORDENIAQualStCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIARsnCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIARsnCdColumn.ExtendedProperties.Add("BXATTRID", "ReasonCode");
                this.U_TORDENIARsnCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIARemrkColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIARemrkColumn.ExtendedProperties.Add("BXATTRID", "Remark");
                // Remark is the only column with BXEDITSIZE 0, and the only one flagged BXISMEMO
                // and BXDBMEMO.
                this.U_TORDENIARemrkColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
                this.U_TORDENIARemrkColumn.ExtendedProperties.Add("BXISMEMO", "Y");
                this.U_TORDENIARemrkColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
                this.U_TORDENIAResrcCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAResrcCdColumn.ExtendedProperties.Add("BXATTRID", "ResourceCode");
                this.U_TORDENIAResrcCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIAResGrpCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAResGrpCdColumn.ExtendedProperties.Add("BXATTRID", "ResourceGroupCode");
                this.U_TORDENIAResGrpCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.T_TORDENIAResCatColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAResCatColumn.ExtendedProperties.Add("BXATTRID", "ResultCategory");
                this.T_TORDENIAResCatColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIAResCatColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // The second transient column also carries a BXVVCLASSOBJ, taken from
                // QCResultCategories.Me, which is nested in SoldaRen.
                this.T_TORDENIAResCatColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::RennoVo.SoldaRen.QCResultCategories.Me);
                // This column and six others use the prefix U_PMX instead of U_TORDENIA: SSCCNum,
                // VTypE, WMSDocTy, WMSLogUn, WMSSerNm and WMSWfEv. Their column names do not
                // follow the BXSAPDBFPREFIX value set on the table.
                this.U_PMXSAPDocEntrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXSAPDocEntrColumn.ExtendedProperties.Add("BXATTRID", "SAPDocEntry");
                this.U_PMXSAPDocEntrColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_PMXSAPDocEntrColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIADocTyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIADocTyColumn.ExtendedProperties.Add("BXATTRID", "SAPDocType");
                this.U_TORDENIADocTyColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_TORDENIADocTyColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIASerNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIASerNumColumn.ExtendedProperties.Add("BXATTRID", "SerialNumber");
                this.U_TORDENIASerNumColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_TORDENIASerNumColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_PMXSSCCNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXSSCCNumColumn.ExtendedProperties.Add("BXATTRID", "SSCCNumber");
                this.U_PMXSSCCNumColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIAStrValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAStrValColumn.ExtendedProperties.Add("BXATTRID", "StrValue");
                this.U_TORDENIAStrValColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIASupervEmpColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIASupervEmpColumn.ExtendedProperties.Add("BXATTRID", "Supervisor");
                this.U_TORDENIASupervEmpColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.U_TORDENIASupervEmpColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIASupplrCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIASupplrCdColumn.ExtendedProperties.Add("BXATTRID", "SupplierCode");
                this.U_TORDENIASupplrCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIASupplGCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIASupplGCdColumn.ExtendedProperties.Add("BXATTRID", "SupplierGroupCode");
                this.U_TORDENIASupplGCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIATemplCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIATemplCodeColumn.ExtendedProperties.Add("BXATTRID", "TemplateCode");
                this.U_TORDENIATemplCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIATmCaptColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIATmCaptColumn.ExtendedProperties.Add("BXATTRID", "TimeCaptured");
                this.U_TORDENIATmCaptColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                // TimeCaptured gets three flags, BXISTIME, BXDBDATE and BXSTTIME, the most of any
                // date-like column.
                this.U_TORDENIATmCaptColumn.ExtendedProperties.Add("BXISTIME", "Y");
                this.U_TORDENIATmCaptColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.U_TORDENIATmCaptColumn.ExtendedProperties.Add("BXSTTIME", "Y");
                this.U_TORDENIAUoMColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAUoMColumn.ExtendedProperties.Add("BXATTRID", "UoM");
                this.U_TORDENIAUoMColumn.ExtendedProperties.Add("BXEDITSIZE", 15);
                this.U_TORDENIAUserNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAUserNameColumn.ExtendedProperties.Add("BXATTRID", "UserName");
                this.U_TORDENIAUserNameColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_PMXVTypEColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXVTypEColumn.ExtendedProperties.Add("BXATTRID", "ValueType");
                this.U_PMXVTypEColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                // ValueType is the third column with a BXVVCLASSOBJ, this one read from
                // QCParameterValueTypes.Me.
                this.U_PMXVTypEColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::RennoVo.SoldaRen.QCParameterValueTypes.Me);
                this.VisOrderColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.VisOrderColumn.ExtendedProperties.Add("BXATTRID", "VisOrder");
                this.VisOrderColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.VisOrderColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.VisOrderColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIAWhseCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAWhseCdColumn.ExtendedProperties.Add("BXATTRID", "Warehouse");
                // Warehouse has size 8 like the numeric columns but no BXDBNUM flag.
                this.U_TORDENIAWhseCdColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_PMXWMSDocTyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXWMSDocTyColumn.ExtendedProperties.Add("BXATTRID", "WMSDocType");
                this.U_PMXWMSDocTyColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_PMXWMSDocTyColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_PMXWMSLogUnColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXWMSLogUnColumn.ExtendedProperties.Add("BXATTRID", "WMSLogUnit");
                this.U_PMXWMSLogUnColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_PMXWMSSerNmColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXWMSSerNmColumn.ExtendedProperties.Add("BXATTRID", "WMSSerNumber");
                this.U_PMXWMSSerNmColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_PMXWMSWfEvColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXWMSWfEvColumn.ExtendedProperties.Add("BXATTRID", "WMSWorkflowEvent");
                this.U_PMXWMSWfEvColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIAFailReasonColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAFailReasonColumn.ExtendedProperties.Add("BXATTRID", "FailureReason");
                // Only FailReason and ParamCd carry link entries. Each gets a BXLINKTABLENAME and
                // a BXLINKTABLE value, written before BXEDITSIZE.
                this.U_TORDENIAFailReasonColumn.ExtendedProperties.Add("BXLINKTABLENAME", "PMXQCReasonCodes");
                this.U_TORDENIAFailReasonColumn.ExtendedProperties.Add("BXLINKTABLE", "PMXQCREASONCODES");
                this.U_TORDENIAFailReasonColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIAParamCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAParamCdColumn.ExtendedProperties.Add("BXATTRID", "ParamCode");
                this.U_TORDENIAParamCdColumn.ExtendedProperties.Add("BXLINKTABLENAME", "PMXQCParameters");
                // For ParamCd the two link values are not simple case variants of each other:
                // "PMXQCParameters" versus "PMXQCPARAM". For FailReason they are:
                // "PMXQCReasonCodes" versus "PMXQCREASONCODES". Neither value can be computed from
                // the other.
                this.U_TORDENIAParamCdColumn.ExtendedProperties.Add("BXLINKTABLE", "PMXQCPARAM");
                this.U_TORDENIAParamCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
            }
            /// <summary>
            /// The list is created empty on first read, and every later read returns that same
            /// instance. Nothing here adds entries, so BXINDEXES holds an empty list unless a
            /// caller fills it before or after InitClassBxx.
            /// </summary>
            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if (this.myIndexes == null) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }
            /// <summary>
            /// The list is built on first read from five column properties, in this order:
            /// BatchNumber, FailureReason, ItemCode, ParamCode, ResourceCode. After that the cached
            /// instance is returned. If any of those properties returns null at that moment, the
            /// null goes into the list and stays there.
            /// </summary>
            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if (this.myAlterTableNeededColumns == null) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                        this.myAlterTableNeededColumns.Add(this.BatchNumberColumn);
                        this.myAlterTableNeededColumns.Add(this.FailureReasonColumn);
                        this.myAlterTableNeededColumns.Add(this.ItemCodeColumn);
                        this.myAlterTableNeededColumns.Add(this.ParamCodeColumn);
                        this.myAlterTableNeededColumns.Add(this.ResourceCodeColumn);
                    }
                    return this.myAlterTableNeededColumns;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultsDataTable() {
                this.TableName = "TestResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestResultsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // table.DataSet is dereferenced without a check, so the source table must belong
                // to a data set or this throws NullReferenceException. A setting is copied only
                // when it differs from the data set's value; otherwise this table keeps its own
                // default.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locale is compared by its ToString form, the culture name. For example, en-US on
                // the table and en-GB on the data set differ, so the table's culture is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, with no comparison
                // against the data set.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TestResultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Each column accessor returns its cached field with no null check or lookup by name,
            /// so it reflects whatever the field was last set to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIABatchNumColumn {
                get {
                    return this.columnU_TORDENIABatchNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIABinLocColumn {
                get {
                    return this.columnU_TORDENIABinLoc;
                }
            }
            
            /// <summary>
            /// One of the two columns tagged BXTRANSIENT in InitClassBxx, with BXATTRID
            /// "CalculatedPassFail".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIACalcResultColumn {
                get {
                    return this.columnT_TORDENIACalcResult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIACaptByEmpColumn {
                get {
                    return this.columnU_TORDENIACaptByEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIACaptByPrsnColumn {
                get {
                    return this.columnU_TORDENIACaptByPrsn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAContNumColumn {
                get {
                    return this.columnU_TORDENIAContNum;
                }
            }
            
            /// <summary>
            /// The date column tagged BXDBDATE, with edit size 8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIADateCaptColumn {
                get {
                    return this.columnU_TORDENIADateCapt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIADigSignColumn {
                get {
                    return this.columnU_TORDENIADigSign;
                }
            }
            
            /// <summary>
            /// One of the five SBOFIELD columns, tagged with BXDBNUM and edit size 11.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocEntryColumn {
                get {
                    return this.columnDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIALineNumColumn {
                get {
                    return this.columnU_TORDENIALineNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAFixAssetColumn {
                get {
                    return this.columnU_TORDENIAFixAsset;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAItmCdColumn {
                get {
                    return this.columnU_TORDENIAItmCd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAItmGrpCdColumn {
                get {
                    return this.columnU_TORDENIAItmGrpCd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIALaborEmpColumn {
                get {
                    return this.columnU_TORDENIALaborEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineIdColumn {
                get {
                    return this.columnLineId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogInstColumn {
                get {
                    return this.columnLogInst;
                }
            }
            
            /// <summary>
            /// Float column tagged BXDBFLOAT and BXSTQUANTITY, with edit size 18.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIANumValColumn {
                get {
                    return this.columnU_TORDENIANumVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAParamNameColumn {
                get {
                    return this.columnU_TORDENIAParamName;
                }
            }
            
            /// <summary>
            /// The column tagged BXISBOOL, with edit size 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAPassFailColumn {
                get {
                    return this.columnU_TORDENIAPassFail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAProdLinCdColumn {
                get {
                    return this.columnU_TORDENIAProdLinCd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAQtyInspColumn {
                get {
                    return this.columnU_TORDENIAQtyInsp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAQualStCdColumn {
                get {
                    return this.columnU_TORDENIAQualStCd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIARsnCdColumn {
                get {
                    return this.columnU_TORDENIARsnCd;
                }
            }
            
            /// <summary>
            /// The memo column, the only one with edit size 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIARemrkColumn {
                get {
                    return this.columnU_TORDENIARemrk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAResrcCdColumn {
                get {
                    return this.columnU_TORDENIAResrcCd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAResGrpCdColumn {
                get {
                    return this.columnU_TORDENIAResGrpCd;
                }
            }
            
            /// <summary>
            /// The transient column that carries the QCResultCategories object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAResCatColumn {
                get {
                    return this.columnT_TORDENIAResCat;
                }
            }
            
            /// <summary>
            /// One of the U_PMX-prefixed columns, a BXDBNUM column with edit size 8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXSAPDocEntrColumn {
                get {
                    return this.columnU_PMXSAPDocEntr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIADocTyColumn {
                get {
                    return this.columnU_TORDENIADocTy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIASerNumColumn {
                get {
                    return this.columnU_TORDENIASerNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXSSCCNumColumn {
                get {
                    return this.columnU_PMXSSCCNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAStrValColumn {
                get {
                    return this.columnU_TORDENIAStrVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIASupervEmpColumn {
                get {
                    return this.columnU_TORDENIASupervEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIASupplrCdColumn {
                get {
                    return this.columnU_TORDENIASupplrCd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIASupplGCdColumn {
                get {
                    return this.columnU_TORDENIASupplGCd;
                }
            }
            
            /// <summary>
            /// Its InitClassBxx block gives BXATTRID "TemplateCode" and edit size 50, and sets no
            /// flags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIATemplCodeColumn {
                get {
                    return this.columnU_TORDENIATemplCode;
                }
            }
        }
    }
}

#pragma warning restore 1591
