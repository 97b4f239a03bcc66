// Completes Fensanix.Quality.Services, which no file declared: the service contract that
// Fensanix.Quality.BusinessLogic.TordeniaQCServices implements (its request-based operations).
using System;
using System.Collections.Generic;
using BxServiceCommon.Data;
using Fensanix.Quality.Data;

namespace Fensanix.Quality.Services
{
    /// <summary>
    /// Every operation except CheckPQLicense and GetLicenses takes a TordeniaRequestContext; those
    /// two take the company as a plain string.
    /// </summary>
    public interface ITordeniaQCServices
    {
        Variant<DateTime> GetServerTime(TordeniaRequestContext request);

        TordeniaUserCanProceedResponse QueryIfAnyQCJobForTheProductOrBatch(TordeniaRequestContext request, string eventCode, string eventSource, TordeniaQCTestApplicationRules eventData);

        TordeniaUserCanProceedResponse QueryIfUserCanProceedWith(TordeniaRequestContext request, string eventCode, string eventSource, TordeniaQCTestApplicationRules eventData);

        Variant<bool> CheckPQLicense(string company, string employeeStr, string clientAddress, string clientDeviceID);

        List<Tuple<String, Int32, Int32>> GetLicenses(String company);

        /// <summary>
        /// Each row is a list of objects; resultFieldNames and resultFieldTypes are out parameters,
        /// so every caller must supply both.
        /// </summary>
        List<List<object>> ExecuteUserQuery(TordeniaRequestContext request, string userQueryName, List<UserQueryNamedParameter> parameters, out List<string> resultFieldNames, out List<string> resultFieldTypes);

        TordeniaQCAskedReply GetQCDataToCapture(TordeniaRequestContext request, string objType, int? docEntry, string cardCode, string itemCode, string batchNumber, string resourceCode, TordeniaQCEntryActionType actionType);

        TordeniaQCAddedReply AddQCData(TordeniaRequestContext request, string objType, int? docEntry, TordeniaQCEntryActionType actionType, List<TordeniaQCEnteredData> qcData);
    }
}
