/*
 * Local COM interop enums from the DI API. The Guid and TypeIdentifier attributes let the runtime
 * match them to the library's types.
 */
namespace SAPbobsCOM {
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Microsoft.CSharp.RuntimeBinder;
  
  
  [global::System.Runtime.InteropServices.GuidAttribute("3B61D6C1-5943-486C-8116-435F2544D465")]
  [global::System.Runtime.InteropServices.TypeIdentifierAttribute("fc8030be-f5d2-4b8e-8f92-44228fe30090", "SAPbobsCOM.GeneralServiceDataInterfaces")]
  public enum GeneralServiceDataInterfaces {
    
    gsGeneralDataCollection,
    
    gsGeneralData,
    
    gsGeneralCollectionParams,
    
    gsGeneralDataParams,
    
    gsInvokeParams,
  }

  [global::System.Runtime.InteropServices.GuidAttribute("03CD9D32-EB3B-4BB3-B28D-195AD0B032E9")]
  [global::System.Runtime.InteropServices.TypeIdentifierAttribute("fc8030be-f5d2-4b8e-8f92-44228fe30090", "SAPbobsCOM.BoWfTransOpt")]
  public enum BoWfTransOpt {
    
    /// <summary>
    /// These numeric values cross the COM boundary as integers, so they must match the library's:
    /// commit is 0 and rollback is 1.
    /// </summary>
    wf_RollBack = 1,
    
    wf_Commit = 0,
  }
}
