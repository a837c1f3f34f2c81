namespace Mentor.ServiceReference1 {
    using System.Xml.Serialization;
    using System;
    
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.callelin.com", ConfigurationName="ServiceReference1.ServiceSoap")]
    public interface ServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/NumberOfModules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int NumberOfModules();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetNumberOfModules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetNumberOfModules(string password, int NumMods);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/NumberOfStorage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int NumberOfStorage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetNumberOfStorage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetNumberOfStorage(string password, int NumStor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/HasRail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool HasRail();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetHasRail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetHasRail(string password, bool rail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/PostWash", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PostWash();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetPostWash", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetPostWash(string password, bool pw);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/GetGoodsEnabled", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GetGoodsEnabled();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetGoodsEnabled", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetGoodsEnabled(string password, bool eg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetFormulas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetFormulas(string password, int[] formulas);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/GetFormulas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int[] GetFormulas();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetCustomers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetCustomers(string password, int[] customers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/GetCustomers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int[] GetCustomers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetWeights", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetWeights(string password, int[] weights);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/GetWeights", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int[] GetWeights();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetDtemp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetDtemp(string password, int[] dtemp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/GetDTemp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int[] GetDTemp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetAtemp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetAtemp(string password, int[] atemp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/GetATemp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int[] GetATemp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/GetError", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetError();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetError", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetError(string password, string error);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/GetWarning", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetWarning();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetWarning", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetWarning(string password, string warning);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/GetCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int[] GetCount();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetCount(string password, int[] counts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/GetProdData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int[] GetProdData();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetProdData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetProdData(string password, int[] prod);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/GetFormulaNames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetFormulaNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetFormulaNames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetFormulaNames(string password, string[] Names);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/GetCustomerNames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetCustomerNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetCustomerNames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetCustomerNames(string password, string[] Names);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/MessageLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode MessageLog();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/ClearMessageLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ClearMessageLog();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/MessageLogSize", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string MessageLogSize();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/UpdateChemSystemStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode UpdateChemSystemStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/InjectChems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void InjectChems(string password, int[] ModNum, string[] ChemName, float[] Amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.callelin.com/SetDFChemURL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetDFChemURL(string password, string ChemURL);
    }
}
