namespace RennoVo {
    using System;
    
    
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        
        public delegate void ReasonCodesRowChangeEventHandler(object sender, ReasonCodesRowChangeEvent e);
        
        public delegate void ResourceORSCRowChangeEventHandler(object sender, ResourceORSCRowChangeEvent e);
        
        public delegate void TestEventsRowChangeEventHandler(object sender, TestEventsRowChangeEvent e);
        
        public delegate void TestResultDetailsRowChangeEventHandler(object sender, TestResultDetailsRowChangeEvent e);
        
        public delegate void TestResultsRowChangeEventHandler(object sender, TestResultsRowChangeEvent e);
        
        public delegate void TestTemplateParameterRowChangeEventHandler(object sender, TestTemplateParameterRowChangeEvent e);
        
        public delegate void TestTemplateRowChangeEventHandler(object sender, TestTemplateRowChangeEvent e);
        
        public delegate void TranslationRowChangeEventHandler(object sender, TranslationRowChangeEvent e);
        
        public delegate void ValidValueLibraryRowChangeEventHandler(object sender, ValidValueLibraryRowChangeEvent e);
        
        public delegate void WarehousesOWHSRowChangeEventHandler(object sender, WarehousesOWHSRowChangeEvent e);
        
        public enum QCLanguageCodesEnum {
            
            ln_Chinese = 0,
            
            ln_Dutch = 1,
            
            ln_English = 2,
            
            ln_French = 3,
            
            ln_German = 4,
            
            ln_Japanese = 5,
            
            ln_Spanish = 6,
        }
        
        public enum QCParameterValueTypesEnum {
            
            Boolean = 4,
            
            Date = 6,
            
            Float = 2,
            
            Integer = 3,
            
            String = 1,
            
            Time = 7,
            
            ValidValues = 8,
        }
        
        public enum QCResultCategoriesEnum {
            
            Fail = 0,
            
            None = 1,
            
            Pass = 2,
            
            Tolerance = 3,
        }
        
        public enum QCResultCodesEnum {
            
            Failed = 0,
            
            Passed = 1,
        }
        
        public enum QCWMSActionTypesEnum {
            
            Batch = 0,
            
            Issued = 1,
            
            None = 2,
            
            OnHold = 3,
            
            PurchaseEnd = 4,
            
            PurchaseStart = 5,
            
            Received = 6,
            
            Release = 7,
            
            Resource = 8,
            
            Start = 9,
            
            Stop = 10,
        }
    }
}
