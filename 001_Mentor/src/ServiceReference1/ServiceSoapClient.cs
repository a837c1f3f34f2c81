/*
 * Typed WCF client proxy for a SOAP service. Every operation method hands its arguments to the
 * ClientBase channel for the ServiceSoap contract and returns the reply unchanged, adding no logic
 * of its own. The endpoint comes from application configuration or from objects passed to the
 * chosen constructor. Every Set method and InjectChems take a password as their first argument,
 * and all other operations take no arguments.
 */
namespace Mentor.ServiceReference1 {
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceSoapClient : System.ServiceModel.ClientBase<ServiceSoap>, ServiceSoap {
        
        /// <summary>
        /// Uses the single endpoint configured for ServiceSoap in the application config.
        /// ClientBase throws if there is none, or more than one.
        /// </summary>
        public ServiceSoapClient() {
        }
        
        /// <summary>
        /// Selects a named endpoint element from configuration.
        /// </summary>
        public ServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Uses the configured endpoint but replaces its address with remoteAddress.
        /// </summary>
        public ServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration, because the binding and address are supplied directly.
        /// </summary>
        public ServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Each call is a synchronous round trip on the proxy's channel. Communication errors and
        /// service faults surface as exceptions here, and a faulted channel makes the proxy
        /// unusable, so a new one must be created.
        /// </summary>
        public int NumberOfModules() {
            return base.Channel.NumberOfModules();
        }
        
        public void SetNumberOfModules(string password, int NumMods) {
            base.Channel.SetNumberOfModules(password, NumMods);
        }
        
        public int NumberOfStorage() {
            return base.Channel.NumberOfStorage();
        }
        
        public void SetNumberOfStorage(string password, int NumStor) {
            base.Channel.SetNumberOfStorage(password, NumStor);
        }
        
        public bool HasRail() {
            return base.Channel.HasRail();
        }
        
        public void SetHasRail(string password, bool rail) {
            base.Channel.SetHasRail(password, rail);
        }
        
        public bool PostWash() {
            return base.Channel.PostWash();
        }
        
        public void SetPostWash(string password, bool pw) {
            base.Channel.SetPostWash(password, pw);
        }
        
        public bool GetGoodsEnabled() {
            return base.Channel.GetGoodsEnabled();
        }
        
        public void SetGoodsEnabled(string password, bool eg) {
            base.Channel.SetGoodsEnabled(password, eg);
        }
        
        /// <summary>
        /// Arrays are sent and received whole. The proxy checks no lengths and caches nothing, so
        /// each Get call asks the service again.
        /// </summary>
        public void SetFormulas(string password, int[] formulas) {
            base.Channel.SetFormulas(password, formulas);
        }
        
        public int[] GetFormulas() {
            return base.Channel.GetFormulas();
        }
        
        public void SetCustomers(string password, int[] customers) {
            base.Channel.SetCustomers(password, customers);
        }
        
        public int[] GetCustomers() {
            return base.Channel.GetCustomers();
        }
        
        public void SetWeights(string password, int[] weights) {
            base.Channel.SetWeights(password, weights);
        }
        
        public int[] GetWeights() {
            return base.Channel.GetWeights();
        }
        
        public void SetDtemp(string password, int[] dtemp) {
            base.Channel.SetDtemp(password, dtemp);
        }
        
        public int[] GetDTemp() {
            return base.Channel.GetDTemp();
        }
        
        public void SetAtemp(string password, int[] atemp) {
            base.Channel.SetAtemp(password, atemp);
        }
        
        public int[] GetATemp() {
            return base.Channel.GetATemp();
        }
        
        public string GetError() {
            return base.Channel.GetError();
        }
        
        public void SetError(string password, string error) {
            base.Channel.SetError(password, error);
        }
        
        public string GetWarning() {
            return base.Channel.GetWarning();
        }
        
        public void SetWarning(string password, string warning) {
            base.Channel.SetWarning(password, warning);
        }
        
        public int[] GetCount() {
            return base.Channel.GetCount();
        }
        
        public void SetCount(string password, int[] counts) {
            base.Channel.SetCount(password, counts);
        }
        
        public int[] GetProdData() {
            return base.Channel.GetProdData();
        }
        
        public void SetProdData(string password, int[] prod) {
            base.Channel.SetProdData(password, prod);
        }
        
        public string[] GetFormulaNames() {
            return base.Channel.GetFormulaNames();
        }
        
        public void SetFormulaNames(string password, string[] Names) {
            base.Channel.SetFormulaNames(password, Names);
        }
        
        public string[] GetCustomerNames() {
            return base.Channel.GetCustomerNames();
        }
        
        public void SetCustomerNames(string password, string[] Names) {
            base.Channel.SetCustomerNames(password, Names);
        }
        
        /// <summary>
        /// The reply is returned as a raw XmlNode for the caller to read, not mapped to a typed
        /// object.
        /// </summary>
        public System.Xml.XmlNode MessageLog() {
            return base.Channel.MessageLog();
        }
        
        public string ClearMessageLog() {
            return base.Channel.ClearMessageLog();
        }
        
        public string MessageLogSize() {
            return base.Channel.MessageLogSize();
        }
        
        public System.Xml.XmlNode UpdateChemSystemStatus() {
            return base.Channel.UpdateChemSystemStatus();
        }
        
        /// <summary>
        /// The three arrays are sent as given, with no check that their lengths agree.
        /// </summary>
        public void InjectChems(string password, int[] ModNum, string[] ChemName, float[] Amount) {
            base.Channel.InjectChems(password, ModNum, ChemName, Amount);
        }
        
        public void SetDFChemURL(string password, string ChemURL) {
            base.Channel.SetDFChemURL(password, ChemURL);
        }
    }
}
