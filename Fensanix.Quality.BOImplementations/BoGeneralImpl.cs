/*
 * Combines queries on the constructor's transaction with calls on an SAP Business One DI API
 * company object. One method loads a DI user object by its sign. Another decides through two count
 * queries whether a user holds the quality-supervisor authorization. The last makes sure the
 * QC_SUPERVISOR authorization row exists and adds it through a general service when it is missing.
 */
using BxDALforSBODIAPI;
using BxDALInterfaces;

using BelvoTor;

using RennoVo;

using SAPbobsCOM;

using Fensanix.Quality.Localization;

namespace Fensanix.Quality.BOImplementations
{
    public class BoGeneralImpl
    {
        #region Private variables

        BxIDALTransaction myTransaction;

        #endregion

        #region Constructors

        public BoGeneralImpl(BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }
        #endregion

        #region Public methods

        #region QueryMethods
        public virtual Users QuerySAPUserByUserSign(BxDBConnectionParams session, int userSign)
        {
            // Each call connects a DI company from the session parameters, asks it for a Users
            // business object and loads the record whose key equals userSign.
            SAPbobsCOM.Company diCompany = BxUtility.ConnectDICompany(session);
            Users sapUser = (Users)diCompany.GetBusinessObject(BoObjectTypes.oUsers);
            sapUser.GetByKey(userSign);

            return sapUser;
        }

        public virtual bool CheckIfUserIsQualitySupervisor(string userCode)
        {
            bool result = false;
            // The first check does not use userCode: it counts the @TORDENIA_UGAU rows whose
            // U_UserAuthCode is QC_SUPERVISOR and whose U_Value is 'E'. The count is aliased to
            // the column name Code so that GetFieldInt can read it back.
            string mySQL = string.Format(
                    "SELECT COUNT({0}) {0} FROM \"{1}\" WHERE {2} = {3} AND {4} = {5}",
                    "Code",
                    "@TORDENIA_UGAU",
                    "U_UserAuthCode",
                    BxCoreUtility.ToSQLString("QC_SUPERVISOR"),
                    "U_Value",
                    BxCoreUtility.ToSQLString("E"));
            using (TxISQLRecordset recordSet = myTransaction.GetRecordset(mySQL))
            {
                if (!recordSet.EoF)
                {
                    // Only a count of exactly 1 sets result. A count of 0 or 2 leaves it false,
                    // and the second query is then skipped.
                    result = (recordSet.GetFieldInt("Code") == 1);
                }
            }
            // som ako pre nadriadeneho kvality moze byt membro nejakej supervisor skupiny
            if (result)
            {
                result = false;
                // Second check: the user's OUSR row must hold QC_SUPERVISOR in U_TORDENIA_USGR,
                // and again exactly one matching row is required.
                mySQL = string.Format(
                    "SELECT COUNT({0}) {0} FROM {1} WHERE {2} = {3} AND {0} = {4}",
                    "USER_CODE",
                    "OUSR",
                    "U_TORDENIA_USGR",
                    BxCoreUtility.ToSQLString("QC_SUPERVISOR"),
                    BxCoreUtility.ToSQLString(userCode));
                using (TxISQLRecordset recordSet = myTransaction.GetRecordset(mySQL))
                {
                    if (!recordSet.EoF)
                    {
                        result = (recordSet.GetFieldInt("USER_CODE") == 1);
                    }
                }
            }

            return result;
        }

        public virtual void CheckAndCreateQualitySupervisorRole(Company diCompany)
        {
            bool checkAuthCode = false;
            // Counts the @TORDENIA_UAUT rows with code QC_SUPERVISOR through the transaction; the
            // create step below goes through diCompany instead.
            string mySQL = string.Format(
                    "SELECT COUNT({0}) {0} FROM \"{1}\" WHERE {0} = {2}",
                    "Code",
                    "@TORDENIA_UAUT",
                    BxCoreUtility.ToSQLString("QC_SUPERVISOR")
                );
            using (TxISQLRecordset recordSet = myTransaction.GetRecordset(mySQL))
            {
                if (!recordSet.EoF)
                {
                    // checkAuthCode is true only for a count of exactly 1; any other count leads
                    // to the Add below.
                    checkAuthCode = (recordSet.GetFieldInt("Code") == 1);
                }
            }

            if (!checkAuthCode)
            {
                // Creates the row through the DI general service named TORDENIA_UAUT by setting
                // Code and Name on an empty GeneralData and then calling Add.
                GeneralService service = diCompany.GetCompanyService().GetGeneralService("TORDENIA_UAUT");
                GeneralData data = (GeneralData)service.GetDataInterface(GeneralServiceDataInterfaces.gsGeneralData);

                data.SetProperty("Code", "QC_SUPERVISOR");
                data.SetProperty("Name", L.QualitySupervisor);
                service.Add(data);
            }
        }
        #endregion

        #endregion
    }
}
