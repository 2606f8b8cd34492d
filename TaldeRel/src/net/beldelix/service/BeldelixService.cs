namespace TaldeRel.net.beldelix.service {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BeldelixServiceBinding", Namespace="urn:BeldelixService")]
    public class BeldelixService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback loginOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginMobileOperationCompleted;
        
        private System.Threading.SendOrPostCallback importStockXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importCustomerXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteSellingXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteBuyingXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importSellingXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importBuyingXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importSalesReceiptXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importPurchaseReceiptXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importSalesOrderXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSalesOrderListXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomerBABSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAccountStatementOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomerDebitAgingOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteSalesOrderXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelSalesOrderXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback convertSalesOrderToReceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback convertSalesOrderToInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback importPurchaseOrderXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback convertPurchaseOrderToReceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback convertPurchaseOrderToInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback importSalesOfferXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importPurchaseOfferXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importCashTransactionXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importCreditTransactionXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importChequeTransactionXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importBondTransactionXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importStockCountingXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importStockTransportXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importIncomeExpenseXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback exportCustomerXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback exportStockXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback exportStockImageBase64JSONOperationCompleted;
        
        private System.Threading.SendOrPostCallback exportStockWithRepositoryXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback exportDataXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback exportStockVariantXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importDataSqlOperationCompleted;
        
        private System.Threading.SendOrPostCallback licenceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrencyXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCashTransactionXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importBankTransferXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteBankTransferXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDatabaseXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCarServiceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEBookXBRLOperationCompleted;
        
        private System.Threading.SendOrPostCallback setEbookXBRLWithSignatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback setEbookXBRLWithGIBConfirmationOperationCompleted;
        
        private System.Threading.SendOrPostCallback setEbookXBRLWithSignatureZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback createEBookPatentOperationCompleted;
        
        private System.Threading.SendOrPostCallback eBookRollbackOperationCompleted;
        
        private System.Threading.SendOrPostCallback importAccountingVoucherXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteAccountingVoucherXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importCrmXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback importMrpXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback agreementApprovalOperationCompleted;
        
        private System.Threading.SendOrPostCallback webSocketPushRouterOperationCompleted;
        
        private System.Threading.SendOrPostCallback fileUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback eBookFileUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInvoiceByWUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEmployeeConstXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback bembelesUrunEntegreKaldirOperationCompleted;
        
        private System.Threading.SendOrPostCallback bembelesTekUrunGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPosSliderImageBase64JSONOperationCompleted;
        
        private System.Threading.SendOrPostCallback grupResimCekOperationCompleted;
        
        private System.Threading.SendOrPostCallback importServiceXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback getServiceByIdOrRegistrationNoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public BeldelixService() {
            this.Url = global::TaldeRel.Properties.Settings.Default.TaldeRel_net_beldelix_service_BeldelixService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event loginCompletedEventHandler loginCompleted;
        
        public event loginMobileCompletedEventHandler loginMobileCompleted;
        
        public event importStockXMLCompletedEventHandler importStockXMLCompleted;
        
        public event importCustomerXMLCompletedEventHandler importCustomerXMLCompleted;
        
        public event deleteSellingXMLCompletedEventHandler deleteSellingXMLCompleted;
        
        public event deleteBuyingXMLCompletedEventHandler deleteBuyingXMLCompleted;
        
        public event importSellingXMLCompletedEventHandler importSellingXMLCompleted;
        
        public event importBuyingXMLCompletedEventHandler importBuyingXMLCompleted;
        
        public event importSalesReceiptXMLCompletedEventHandler importSalesReceiptXMLCompleted;
        
        public event importPurchaseReceiptXMLCompletedEventHandler importPurchaseReceiptXMLCompleted;
        
        public event importSalesOrderXMLCompletedEventHandler importSalesOrderXMLCompleted;
        
        public event getSalesOrderListXMLCompletedEventHandler getSalesOrderListXMLCompleted;
        
        public event getCustomerBABSCompletedEventHandler getCustomerBABSCompleted;
        
        public event getAccountStatementCompletedEventHandler getAccountStatementCompleted;

        public event getCustomerDebitAgingCompletedEventHandler getCustomerDebitAgingCompleted;
        
        public event deleteSalesOrderXMLCompletedEventHandler deleteSalesOrderXMLCompleted;
        
        public event cancelSalesOrderXMLCompletedEventHandler cancelSalesOrderXMLCompleted;
        
        public event convertSalesOrderToReceiptCompletedEventHandler convertSalesOrderToReceiptCompleted;
        
        public event convertSalesOrderToInvoiceCompletedEventHandler convertSalesOrderToInvoiceCompleted;
        
        public event importPurchaseOrderXMLCompletedEventHandler importPurchaseOrderXMLCompleted;
        
        public event convertPurchaseOrderToReceiptCompletedEventHandler convertPurchaseOrderToReceiptCompleted;
        
        public event convertPurchaseOrderToInvoiceCompletedEventHandler convertPurchaseOrderToInvoiceCompleted;
        
        public event importSalesOfferXMLCompletedEventHandler importSalesOfferXMLCompleted;
        
        public event importPurchaseOfferXMLCompletedEventHandler importPurchaseOfferXMLCompleted;
        
        public event importCashTransactionXMLCompletedEventHandler importCashTransactionXMLCompleted;
        
        public event importCreditTransactionXMLCompletedEventHandler importCreditTransactionXMLCompleted;
        
        public event importChequeTransactionXMLCompletedEventHandler importChequeTransactionXMLCompleted;
        
        public event importBondTransactionXMLCompletedEventHandler importBondTransactionXMLCompleted;
        
        public event importStockCountingXMLCompletedEventHandler importStockCountingXMLCompleted;
        
        public event importStockTransportXMLCompletedEventHandler importStockTransportXMLCompleted;
        
        public event importIncomeExpenseXMLCompletedEventHandler importIncomeExpenseXMLCompleted;
        
        public event exportCustomerXMLCompletedEventHandler exportCustomerXMLCompleted;
        
        public event exportStockXMLCompletedEventHandler exportStockXMLCompleted;
        
        public event exportStockImageBase64JSONCompletedEventHandler exportStockImageBase64JSONCompleted;
        
        public event exportStockWithRepositoryXMLCompletedEventHandler exportStockWithRepositoryXMLCompleted;
        
        public event exportDataXMLCompletedEventHandler exportDataXMLCompleted;
        
        public event exportStockVariantXMLCompletedEventHandler exportStockVariantXMLCompleted;
        
        public event importDataSqlCompletedEventHandler importDataSqlCompleted;
        
        public event licenceInfoCompletedEventHandler licenceInfoCompleted;
        
        public event getCurrencyXMLCompletedEventHandler getCurrencyXMLCompleted;
        
        public event deleteCashTransactionXMLCompletedEventHandler deleteCashTransactionXMLCompleted;
        
        public event importBankTransferXMLCompletedEventHandler importBankTransferXMLCompleted;
        
        public event deleteBankTransferXMLCompletedEventHandler deleteBankTransferXMLCompleted;
        
        public event getDatabaseXMLCompletedEventHandler getDatabaseXMLCompleted;
        
        public event getCarServiceStatusCompletedEventHandler getCarServiceStatusCompleted;
        
        public event getEBookXBRLCompletedEventHandler getEBookXBRLCompleted;
        
        public event setEbookXBRLWithSignatureCompletedEventHandler setEbookXBRLWithSignatureCompleted;
        
        public event setEbookXBRLWithGIBConfirmationCompletedEventHandler setEbookXBRLWithGIBConfirmationCompleted;
        
        public event setEbookXBRLWithSignatureZipCompletedEventHandler setEbookXBRLWithSignatureZipCompleted;
        
        public event createEBookPatentCompletedEventHandler createEBookPatentCompleted;
        
        public event eBookRollbackCompletedEventHandler eBookRollbackCompleted;
        
        public event importAccountingVoucherXMLCompletedEventHandler importAccountingVoucherXMLCompleted;
        
        public event deleteAccountingVoucherXMLCompletedEventHandler deleteAccountingVoucherXMLCompleted;
        
        public event importCrmXMLCompletedEventHandler importCrmXMLCompleted;
        
        public event importMrpXMLCompletedEventHandler importMrpXMLCompleted;
        
        public event agreementApprovalCompletedEventHandler agreementApprovalCompleted;
        
        public event webSocketPushRouterCompletedEventHandler webSocketPushRouterCompleted;

        public event fileUploadCompletedEventHandler fileUploadCompleted;
        
        public event eBookFileUploadCompletedEventHandler eBookFileUploadCompleted;

        public event getInvoiceByWUIDCompletedEventHandler getInvoiceByWUIDCompleted;
        
        public event getEmployeeConstXMLCompletedEventHandler getEmployeeConstXMLCompleted;
        
        public event bembelesUrunEntegreKaldirCompletedEventHandler bembelesUrunEntegreKaldirCompleted;
        
        public event bembelesTekUrunGonderCompletedEventHandler bembelesTekUrunGonderCompleted;
        
        public event getPosSliderImageBase64JSONCompletedEventHandler getPosSliderImageBase64JSONCompleted;
        
        public event grupResimCekCompletedEventHandler grupResimCekCompleted;
        
        public event importServiceXMLCompletedEventHandler importServiceXMLCompleted;
        
        public event getServiceByIdOrRegistrationNoCompletedEventHandler getServiceByIdOrRegistrationNoCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#login", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string login(string customerNumber, string username, string password) {
            object[] results = this.Invoke("login", new object[] {
                        customerNumber,
                        username,
                        password});
            return ((string)(results[0]));
        }
        
        public void loginAsync(string customerNumber, string username, string password) {
            this.loginAsync(customerNumber, username, password, null);
        }
        
        public void loginAsync(string customerNumber, string username, string password, object userState) {
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            this.InvokeAsync("login", new object[] {
                        customerNumber,
                        username,
                        password}, this.loginOperationCompleted, userState);
        }
        
        private void OnloginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#login", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string loginMobile(string customerNumber, string username, string password, string deviceId) {
            object[] results = this.Invoke("loginMobile", new object[] {
                        customerNumber,
                        username,
                        password,
                        deviceId});
            return ((string)(results[0]));
        }
        
        public void loginMobileAsync(string customerNumber, string username, string password, string deviceId) {
            this.loginMobileAsync(customerNumber, username, password, deviceId, null);
        }
        
        public void loginMobileAsync(string customerNumber, string username, string password, string deviceId, object userState) {
            if ((this.loginMobileOperationCompleted == null)) {
                this.loginMobileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginMobileOperationCompleted);
            }
            this.InvokeAsync("loginMobile", new object[] {
                        customerNumber,
                        username,
                        password,
                        deviceId}, this.loginMobileOperationCompleted, userState);
        }
        
        private void OnloginMobileOperationCompleted(object arg) {
            if ((this.loginMobileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.loginMobileCompleted(this, new loginMobileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importStockXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importStockXML(string token, string stocks) {
            object[] results = this.Invoke("importStockXML", new object[] {
                        token,
                        stocks});
            return ((string)(results[0]));
        }
        
        public void importStockXMLAsync(string token, string stocks) {
            this.importStockXMLAsync(token, stocks, null);
        }
        
        public void importStockXMLAsync(string token, string stocks, object userState) {
            if ((this.importStockXMLOperationCompleted == null)) {
                this.importStockXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportStockXMLOperationCompleted);
            }
            this.InvokeAsync("importStockXML", new object[] {
                        token,
                        stocks}, this.importStockXMLOperationCompleted, userState);
        }
        
        private void OnimportStockXMLOperationCompleted(object arg) {
            if ((this.importStockXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importStockXMLCompleted(this, new importStockXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importCustomerXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importCustomerXML(string token, string customers) {
            object[] results = this.Invoke("importCustomerXML", new object[] {
                        token,
                        customers});
            return ((string)(results[0]));
        }
        
        public void importCustomerXMLAsync(string token, string customers) {
            this.importCustomerXMLAsync(token, customers, null);
        }
        
        public void importCustomerXMLAsync(string token, string customers, object userState) {
            if ((this.importCustomerXMLOperationCompleted == null)) {
                this.importCustomerXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportCustomerXMLOperationCompleted);
            }
            this.InvokeAsync("importCustomerXML", new object[] {
                        token,
                        customers}, this.importCustomerXMLOperationCompleted, userState);
        }
        
        private void OnimportCustomerXMLOperationCompleted(object arg) {
            if ((this.importCustomerXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importCustomerXMLCompleted(this, new importCustomerXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#deleteSellingXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string deleteSellingXML(string token, string satis) {
            object[] results = this.Invoke("deleteSellingXML", new object[] {
                        token,
                        satis});
            return ((string)(results[0]));
        }
        
        public void deleteSellingXMLAsync(string token, string satis) {
            this.deleteSellingXMLAsync(token, satis, null);
        }
        
        public void deleteSellingXMLAsync(string token, string satis, object userState) {
            if ((this.deleteSellingXMLOperationCompleted == null)) {
                this.deleteSellingXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteSellingXMLOperationCompleted);
            }
            this.InvokeAsync("deleteSellingXML", new object[] {
                        token,
                        satis}, this.deleteSellingXMLOperationCompleted, userState);
        }
        
        private void OndeleteSellingXMLOperationCompleted(object arg) {
            if ((this.deleteSellingXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteSellingXMLCompleted(this, new deleteSellingXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#deleteBuyingXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string deleteBuyingXML(string token, string satis) {
            object[] results = this.Invoke("deleteBuyingXML", new object[] {
                        token,
                        satis});
            return ((string)(results[0]));
        }
        
        public void deleteBuyingXMLAsync(string token, string satis) {
            this.deleteBuyingXMLAsync(token, satis, null);
        }
        
        public void deleteBuyingXMLAsync(string token, string satis, object userState) {
            if ((this.deleteBuyingXMLOperationCompleted == null)) {
                this.deleteBuyingXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteBuyingXMLOperationCompleted);
            }
            this.InvokeAsync("deleteBuyingXML", new object[] {
                        token,
                        satis}, this.deleteBuyingXMLOperationCompleted, userState);
        }
        
        private void OndeleteBuyingXMLOperationCompleted(object arg) {
            if ((this.deleteBuyingXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteBuyingXMLCompleted(this, new deleteBuyingXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importSellingXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importSellingXML(string token, string satis) {
            object[] results = this.Invoke("importSellingXML", new object[] {
                        token,
                        satis});
            return ((string)(results[0]));
        }
        
        public void importSellingXMLAsync(string token, string satis) {
            this.importSellingXMLAsync(token, satis, null);
        }
        
        public void importSellingXMLAsync(string token, string satis, object userState) {
            if ((this.importSellingXMLOperationCompleted == null)) {
                this.importSellingXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportSellingXMLOperationCompleted);
            }
            this.InvokeAsync("importSellingXML", new object[] {
                        token,
                        satis}, this.importSellingXMLOperationCompleted, userState);
        }
        
        private void OnimportSellingXMLOperationCompleted(object arg) {
            if ((this.importSellingXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importSellingXMLCompleted(this, new importSellingXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importBuyingXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importBuyingXML(string token, string alis) {
            object[] results = this.Invoke("importBuyingXML", new object[] {
                        token,
                        alis});
            return ((string)(results[0]));
        }
        
        public void importBuyingXMLAsync(string token, string alis) {
            this.importBuyingXMLAsync(token, alis, null);
        }
        
        public void importBuyingXMLAsync(string token, string alis, object userState) {
            if ((this.importBuyingXMLOperationCompleted == null)) {
                this.importBuyingXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportBuyingXMLOperationCompleted);
            }
            this.InvokeAsync("importBuyingXML", new object[] {
                        token,
                        alis}, this.importBuyingXMLOperationCompleted, userState);
        }
        
        private void OnimportBuyingXMLOperationCompleted(object arg) {
            if ((this.importBuyingXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importBuyingXMLCompleted(this, new importBuyingXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importSalesReceiptXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importSalesReceiptXML(string token, string satis) {
            object[] results = this.Invoke("importSalesReceiptXML", new object[] {
                        token,
                        satis});
            return ((string)(results[0]));
        }
        
        public void importSalesReceiptXMLAsync(string token, string satis) {
            this.importSalesReceiptXMLAsync(token, satis, null);
        }
        
        public void importSalesReceiptXMLAsync(string token, string satis, object userState) {
            if ((this.importSalesReceiptXMLOperationCompleted == null)) {
                this.importSalesReceiptXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportSalesReceiptXMLOperationCompleted);
            }
            this.InvokeAsync("importSalesReceiptXML", new object[] {
                        token,
                        satis}, this.importSalesReceiptXMLOperationCompleted, userState);
        }
        
        private void OnimportSalesReceiptXMLOperationCompleted(object arg) {
            if ((this.importSalesReceiptXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importSalesReceiptXMLCompleted(this, new importSalesReceiptXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importPurchaseReceiptXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importPurchaseReceiptXML(string token, string alis) {
            object[] results = this.Invoke("importPurchaseReceiptXML", new object[] {
                        token,
                        alis});
            return ((string)(results[0]));
        }
        
        public void importPurchaseReceiptXMLAsync(string token, string alis) {
            this.importPurchaseReceiptXMLAsync(token, alis, null);
        }
        
        public void importPurchaseReceiptXMLAsync(string token, string alis, object userState) {
            if ((this.importPurchaseReceiptXMLOperationCompleted == null)) {
                this.importPurchaseReceiptXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportPurchaseReceiptXMLOperationCompleted);
            }
            this.InvokeAsync("importPurchaseReceiptXML", new object[] {
                        token,
                        alis}, this.importPurchaseReceiptXMLOperationCompleted, userState);
        }
        
        private void OnimportPurchaseReceiptXMLOperationCompleted(object arg) {
            if ((this.importPurchaseReceiptXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importPurchaseReceiptXMLCompleted(this, new importPurchaseReceiptXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importSalesOrderXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importSalesOrderXML(string token, string siparis) {
            object[] results = this.Invoke("importSalesOrderXML", new object[] {
                        token,
                        siparis});
            return ((string)(results[0]));
        }
        
        public void importSalesOrderXMLAsync(string token, string siparis) {
            this.importSalesOrderXMLAsync(token, siparis, null);
        }
        
        public void importSalesOrderXMLAsync(string token, string siparis, object userState) {
            if ((this.importSalesOrderXMLOperationCompleted == null)) {
                this.importSalesOrderXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportSalesOrderXMLOperationCompleted);
            }
            this.InvokeAsync("importSalesOrderXML", new object[] {
                        token,
                        siparis}, this.importSalesOrderXMLOperationCompleted, userState);
        }
        
        private void OnimportSalesOrderXMLOperationCompleted(object arg) {
            if ((this.importSalesOrderXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importSalesOrderXMLCompleted(this, new importSalesOrderXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#getSalesOrderListXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getSalesOrderListXML(string token, int customerId, int limit, int offset) {
            object[] results = this.Invoke("getSalesOrderListXML", new object[] {
                        token,
                        customerId,
                        limit,
                        offset});
            return ((string)(results[0]));
        }
        
        public void getSalesOrderListXMLAsync(string token, int customerId, int limit, int offset) {
            this.getSalesOrderListXMLAsync(token, customerId, limit, offset, null);
        }
        
        public void getSalesOrderListXMLAsync(string token, int customerId, int limit, int offset, object userState) {
            if ((this.getSalesOrderListXMLOperationCompleted == null)) {
                this.getSalesOrderListXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSalesOrderListXMLOperationCompleted);
            }
            this.InvokeAsync("getSalesOrderListXML", new object[] {
                        token,
                        customerId,
                        limit,
                        offset}, this.getSalesOrderListXMLOperationCompleted, userState);
        }
        
        private void OngetSalesOrderListXMLOperationCompleted(object arg) {
            if ((this.getSalesOrderListXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSalesOrderListXMLCompleted(this, new getSalesOrderListXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#getCustomerBABS", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getCustomerBABS(string token, int customerId, int month, int year) {
            object[] results = this.Invoke("getCustomerBABS", new object[] {
                        token,
                        customerId,
                        month,
                        year});
            return ((string)(results[0]));
        }
        
        public void getCustomerBABSAsync(string token, int customerId, int month, int year) {
            this.getCustomerBABSAsync(token, customerId, month, year, null);
        }
        
        public void getCustomerBABSAsync(string token, int customerId, int month, int year, object userState) {
            if ((this.getCustomerBABSOperationCompleted == null)) {
                this.getCustomerBABSOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerBABSOperationCompleted);
            }
            this.InvokeAsync("getCustomerBABS", new object[] {
                        token,
                        customerId,
                        month,
                        year}, this.getCustomerBABSOperationCompleted, userState);
        }
        
        private void OngetCustomerBABSOperationCompleted(object arg) {
            if ((this.getCustomerBABSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomerBABSCompleted(this, new getCustomerBABSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#getAccountStatement", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getAccountStatement(string token, int customerId) {
            object[] results = this.Invoke("getAccountStatement", new object[] {
                        token,
                        customerId});
            return ((string)(results[0]));
        }
        
        public void getAccountStatementAsync(string token, int customerId) {
            this.getAccountStatementAsync(token, customerId, null);
        }
        
        public void getAccountStatementAsync(string token, int customerId, object userState) {
            if ((this.getAccountStatementOperationCompleted == null)) {
                this.getAccountStatementOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAccountStatementOperationCompleted);
            }
            this.InvokeAsync("getAccountStatement", new object[] {
                        token,
                        customerId}, this.getAccountStatementOperationCompleted, userState);
        }
        
        private void OngetAccountStatementOperationCompleted(object arg) {
            if ((this.getAccountStatementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAccountStatementCompleted(this, new getAccountStatementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#getCustomerDebitAging", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getCustomerDebitAging(string token, int customerId) {
            object[] results = this.Invoke("getCustomerDebitAging", new object[] {
                        token,
                        customerId});
            return ((string)(results[0]));
        }
        
        public void getCustomerDebitAgingAsync(string token, int customerId) {
            this.getCustomerDebitAgingAsync(token, customerId, null);
        }
        
        public void getCustomerDebitAgingAsync(string token, int customerId, object userState) {
            if ((this.getCustomerDebitAgingOperationCompleted == null)) {
                this.getCustomerDebitAgingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerDebitAgingOperationCompleted);
            }
            this.InvokeAsync("getCustomerDebitAging", new object[] {
                        token,
                        customerId}, this.getCustomerDebitAgingOperationCompleted, userState);
        }
        
        private void OngetCustomerDebitAgingOperationCompleted(object arg) {
            if ((this.getCustomerDebitAgingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomerDebitAgingCompleted(this, new getCustomerDebitAgingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#deleteSalesOrderXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string deleteSalesOrderXML(string token, string siparis) {
            object[] results = this.Invoke("deleteSalesOrderXML", new object[] {
                        token,
                        siparis});
            return ((string)(results[0]));
        }
        
        public void deleteSalesOrderXMLAsync(string token, string siparis) {
            this.deleteSalesOrderXMLAsync(token, siparis, null);
        }
        
        public void deleteSalesOrderXMLAsync(string token, string siparis, object userState) {
            if ((this.deleteSalesOrderXMLOperationCompleted == null)) {
                this.deleteSalesOrderXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteSalesOrderXMLOperationCompleted);
            }
            this.InvokeAsync("deleteSalesOrderXML", new object[] {
                        token,
                        siparis}, this.deleteSalesOrderXMLOperationCompleted, userState);
        }
        
        private void OndeleteSalesOrderXMLOperationCompleted(object arg) {
            if ((this.deleteSalesOrderXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteSalesOrderXMLCompleted(this, new deleteSalesOrderXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#cancelSalesOrderXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string cancelSalesOrderXML(string token, string salesOrders) {
            object[] results = this.Invoke("cancelSalesOrderXML", new object[] {
                        token,
                        salesOrders});
            return ((string)(results[0]));
        }
        
        public void cancelSalesOrderXMLAsync(string token, string salesOrders) {
            this.cancelSalesOrderXMLAsync(token, salesOrders, null);
        }
        
        public void cancelSalesOrderXMLAsync(string token, string salesOrders, object userState) {
            if ((this.cancelSalesOrderXMLOperationCompleted == null)) {
                this.cancelSalesOrderXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelSalesOrderXMLOperationCompleted);
            }
            this.InvokeAsync("cancelSalesOrderXML", new object[] {
                        token,
                        salesOrders}, this.cancelSalesOrderXMLOperationCompleted, userState);
        }
        
        private void OncancelSalesOrderXMLOperationCompleted(object arg) {
            if ((this.cancelSalesOrderXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelSalesOrderXMLCompleted(this, new cancelSalesOrderXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#convertSalesOrderToReceipt", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string convertSalesOrderToReceipt(string token, string siparis) {
            object[] results = this.Invoke("convertSalesOrderToReceipt", new object[] {
                        token,
                        siparis});
            return ((string)(results[0]));
        }
        
        public void convertSalesOrderToReceiptAsync(string token, string siparis) {
            this.convertSalesOrderToReceiptAsync(token, siparis, null);
        }
        
        public void convertSalesOrderToReceiptAsync(string token, string siparis, object userState) {
            if ((this.convertSalesOrderToReceiptOperationCompleted == null)) {
                this.convertSalesOrderToReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconvertSalesOrderToReceiptOperationCompleted);
            }
            this.InvokeAsync("convertSalesOrderToReceipt", new object[] {
                        token,
                        siparis}, this.convertSalesOrderToReceiptOperationCompleted, userState);
        }
        
        private void OnconvertSalesOrderToReceiptOperationCompleted(object arg) {
            if ((this.convertSalesOrderToReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.convertSalesOrderToReceiptCompleted(this, new convertSalesOrderToReceiptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#convertSalesOrderToInvoice", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string convertSalesOrderToInvoice(string token, string siparis) {
            object[] results = this.Invoke("convertSalesOrderToInvoice", new object[] {
                        token,
                        siparis});
            return ((string)(results[0]));
        }
        
        public void convertSalesOrderToInvoiceAsync(string token, string siparis) {
            this.convertSalesOrderToInvoiceAsync(token, siparis, null);
        }
        
        public void convertSalesOrderToInvoiceAsync(string token, string siparis, object userState) {
            if ((this.convertSalesOrderToInvoiceOperationCompleted == null)) {
                this.convertSalesOrderToInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconvertSalesOrderToInvoiceOperationCompleted);
            }
            this.InvokeAsync("convertSalesOrderToInvoice", new object[] {
                        token,
                        siparis}, this.convertSalesOrderToInvoiceOperationCompleted, userState);
        }
        
        private void OnconvertSalesOrderToInvoiceOperationCompleted(object arg) {
            if ((this.convertSalesOrderToInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.convertSalesOrderToInvoiceCompleted(this, new convertSalesOrderToInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importPurchaseOrderXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importPurchaseOrderXML(string token, string siparis) {
            object[] results = this.Invoke("importPurchaseOrderXML", new object[] {
                        token,
                        siparis});
            return ((string)(results[0]));
        }
        
        public void importPurchaseOrderXMLAsync(string token, string siparis) {
            this.importPurchaseOrderXMLAsync(token, siparis, null);
        }
        
        public void importPurchaseOrderXMLAsync(string token, string siparis, object userState) {
            if ((this.importPurchaseOrderXMLOperationCompleted == null)) {
                this.importPurchaseOrderXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportPurchaseOrderXMLOperationCompleted);
            }
            this.InvokeAsync("importPurchaseOrderXML", new object[] {
                        token,
                        siparis}, this.importPurchaseOrderXMLOperationCompleted, userState);
        }
        
        private void OnimportPurchaseOrderXMLOperationCompleted(object arg) {
            if ((this.importPurchaseOrderXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importPurchaseOrderXMLCompleted(this, new importPurchaseOrderXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#convertPurchaseOrderToReceipt", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string convertPurchaseOrderToReceipt(string token, string siparis) {
            object[] results = this.Invoke("convertPurchaseOrderToReceipt", new object[] {
                        token,
                        siparis});
            return ((string)(results[0]));
        }
        
        public void convertPurchaseOrderToReceiptAsync(string token, string siparis) {
            this.convertPurchaseOrderToReceiptAsync(token, siparis, null);
        }
        
        public void convertPurchaseOrderToReceiptAsync(string token, string siparis, object userState) {
            if ((this.convertPurchaseOrderToReceiptOperationCompleted == null)) {
                this.convertPurchaseOrderToReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconvertPurchaseOrderToReceiptOperationCompleted);
            }
            this.InvokeAsync("convertPurchaseOrderToReceipt", new object[] {
                        token,
                        siparis}, this.convertPurchaseOrderToReceiptOperationCompleted, userState);
        }
        
        private void OnconvertPurchaseOrderToReceiptOperationCompleted(object arg) {
            if ((this.convertPurchaseOrderToReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.convertPurchaseOrderToReceiptCompleted(this, new convertPurchaseOrderToReceiptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#convertPurchaseOrderToInvoice", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string convertPurchaseOrderToInvoice(string token, string siparis) {
            object[] results = this.Invoke("convertPurchaseOrderToInvoice", new object[] {
                        token,
                        siparis});
            return ((string)(results[0]));
        }
        
        public void convertPurchaseOrderToInvoiceAsync(string token, string siparis) {
            this.convertPurchaseOrderToInvoiceAsync(token, siparis, null);
        }
        
        public void convertPurchaseOrderToInvoiceAsync(string token, string siparis, object userState) {
            if ((this.convertPurchaseOrderToInvoiceOperationCompleted == null)) {
                this.convertPurchaseOrderToInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconvertPurchaseOrderToInvoiceOperationCompleted);
            }
            this.InvokeAsync("convertPurchaseOrderToInvoice", new object[] {
                        token,
                        siparis}, this.convertPurchaseOrderToInvoiceOperationCompleted, userState);
        }
        
        private void OnconvertPurchaseOrderToInvoiceOperationCompleted(object arg) {
            if ((this.convertPurchaseOrderToInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.convertPurchaseOrderToInvoiceCompleted(this, new convertPurchaseOrderToInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importSalesOfferXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importSalesOfferXML(string token, string teklif) {
            object[] results = this.Invoke("importSalesOfferXML", new object[] {
                        token,
                        teklif});
            return ((string)(results[0]));
        }
        
        public void importSalesOfferXMLAsync(string token, string teklif) {
            this.importSalesOfferXMLAsync(token, teklif, null);
        }
        
        public void importSalesOfferXMLAsync(string token, string teklif, object userState) {
            if ((this.importSalesOfferXMLOperationCompleted == null)) {
                this.importSalesOfferXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportSalesOfferXMLOperationCompleted);
            }
            this.InvokeAsync("importSalesOfferXML", new object[] {
                        token,
                        teklif}, this.importSalesOfferXMLOperationCompleted, userState);
        }
        
        private void OnimportSalesOfferXMLOperationCompleted(object arg) {
            if ((this.importSalesOfferXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importSalesOfferXMLCompleted(this, new importSalesOfferXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importPurchaseOfferXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importPurchaseOfferXML(string token, string teklif) {
            object[] results = this.Invoke("importPurchaseOfferXML", new object[] {
                        token,
                        teklif});
            return ((string)(results[0]));
        }
        
        public void importPurchaseOfferXMLAsync(string token, string teklif) {
            this.importPurchaseOfferXMLAsync(token, teklif, null);
        }
        
        public void importPurchaseOfferXMLAsync(string token, string teklif, object userState) {
            if ((this.importPurchaseOfferXMLOperationCompleted == null)) {
                this.importPurchaseOfferXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportPurchaseOfferXMLOperationCompleted);
            }
            this.InvokeAsync("importPurchaseOfferXML", new object[] {
                        token,
                        teklif}, this.importPurchaseOfferXMLOperationCompleted, userState);
        }
        
        private void OnimportPurchaseOfferXMLOperationCompleted(object arg) {
            if ((this.importPurchaseOfferXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importPurchaseOfferXMLCompleted(this, new importPurchaseOfferXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importCashTransactionXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importCashTransactionXML(string token, string islemtipi, string nakit) {
            object[] results = this.Invoke("importCashTransactionXML", new object[] {
                        token,
                        islemtipi,
                        nakit});
            return ((string)(results[0]));
        }
        
        public void importCashTransactionXMLAsync(string token, string islemtipi, string nakit) {
            this.importCashTransactionXMLAsync(token, islemtipi, nakit, null);
        }
        
        public void importCashTransactionXMLAsync(string token, string islemtipi, string nakit, object userState) {
            if ((this.importCashTransactionXMLOperationCompleted == null)) {
                this.importCashTransactionXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportCashTransactionXMLOperationCompleted);
            }
            this.InvokeAsync("importCashTransactionXML", new object[] {
                        token,
                        islemtipi,
                        nakit}, this.importCashTransactionXMLOperationCompleted, userState);
        }
        
        private void OnimportCashTransactionXMLOperationCompleted(object arg) {
            if ((this.importCashTransactionXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importCashTransactionXMLCompleted(this, new importCashTransactionXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importCreditTransactionXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importCreditTransactionXML(string token, string islemtipi, string kredi) {
            object[] results = this.Invoke("importCreditTransactionXML", new object[] {
                        token,
                        islemtipi,
                        kredi});
            return ((string)(results[0]));
        }
        
        public void importCreditTransactionXMLAsync(string token, string islemtipi, string kredi) {
            this.importCreditTransactionXMLAsync(token, islemtipi, kredi, null);
        }
        
        public void importCreditTransactionXMLAsync(string token, string islemtipi, string kredi, object userState) {
            if ((this.importCreditTransactionXMLOperationCompleted == null)) {
                this.importCreditTransactionXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportCreditTransactionXMLOperationCompleted);
            }
            this.InvokeAsync("importCreditTransactionXML", new object[] {
                        token,
                        islemtipi,
                        kredi}, this.importCreditTransactionXMLOperationCompleted, userState);
        }
        
        private void OnimportCreditTransactionXMLOperationCompleted(object arg) {
            if ((this.importCreditTransactionXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importCreditTransactionXMLCompleted(this, new importCreditTransactionXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importChequeTransactionXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importChequeTransactionXML(string token, string islemtipi, string cek) {
            object[] results = this.Invoke("importChequeTransactionXML", new object[] {
                        token,
                        islemtipi,
                        cek});
            return ((string)(results[0]));
        }
        
        public void importChequeTransactionXMLAsync(string token, string islemtipi, string cek) {
            this.importChequeTransactionXMLAsync(token, islemtipi, cek, null);
        }
        
        public void importChequeTransactionXMLAsync(string token, string islemtipi, string cek, object userState) {
            if ((this.importChequeTransactionXMLOperationCompleted == null)) {
                this.importChequeTransactionXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportChequeTransactionXMLOperationCompleted);
            }
            this.InvokeAsync("importChequeTransactionXML", new object[] {
                        token,
                        islemtipi,
                        cek}, this.importChequeTransactionXMLOperationCompleted, userState);
        }
        
        private void OnimportChequeTransactionXMLOperationCompleted(object arg) {
            if ((this.importChequeTransactionXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importChequeTransactionXMLCompleted(this, new importChequeTransactionXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importBondTransactionXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importBondTransactionXML(string token, string islemtipi, string senet) {
            object[] results = this.Invoke("importBondTransactionXML", new object[] {
                        token,
                        islemtipi,
                        senet});
            return ((string)(results[0]));
        }
        
        public void importBondTransactionXMLAsync(string token, string islemtipi, string senet) {
            this.importBondTransactionXMLAsync(token, islemtipi, senet, null);
        }
        
        public void importBondTransactionXMLAsync(string token, string islemtipi, string senet, object userState) {
            if ((this.importBondTransactionXMLOperationCompleted == null)) {
                this.importBondTransactionXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportBondTransactionXMLOperationCompleted);
            }
            this.InvokeAsync("importBondTransactionXML", new object[] {
                        token,
                        islemtipi,
                        senet}, this.importBondTransactionXMLOperationCompleted, userState);
        }
        
        private void OnimportBondTransactionXMLOperationCompleted(object arg) {
            if ((this.importBondTransactionXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importBondTransactionXMLCompleted(this, new importBondTransactionXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importStockCountingXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importStockCountingXML(string token, string sayim) {
            object[] results = this.Invoke("importStockCountingXML", new object[] {
                        token,
                        sayim});
            return ((string)(results[0]));
        }
        
        public void importStockCountingXMLAsync(string token, string sayim) {
            this.importStockCountingXMLAsync(token, sayim, null);
        }
        
        public void importStockCountingXMLAsync(string token, string sayim, object userState) {
            if ((this.importStockCountingXMLOperationCompleted == null)) {
                this.importStockCountingXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportStockCountingXMLOperationCompleted);
            }
            this.InvokeAsync("importStockCountingXML", new object[] {
                        token,
                        sayim}, this.importStockCountingXMLOperationCompleted, userState);
        }
        
        private void OnimportStockCountingXMLOperationCompleted(object arg) {
            if ((this.importStockCountingXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importStockCountingXMLCompleted(this, new importStockCountingXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importStockTransportXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importStockTransportXML(string token, string depohareket) {
            object[] results = this.Invoke("importStockTransportXML", new object[] {
                        token,
                        depohareket});
            return ((string)(results[0]));
        }
        
        public void importStockTransportXMLAsync(string token, string depohareket) {
            this.importStockTransportXMLAsync(token, depohareket, null);
        }
        
        public void importStockTransportXMLAsync(string token, string depohareket, object userState) {
            if ((this.importStockTransportXMLOperationCompleted == null)) {
                this.importStockTransportXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportStockTransportXMLOperationCompleted);
            }
            this.InvokeAsync("importStockTransportXML", new object[] {
                        token,
                        depohareket}, this.importStockTransportXMLOperationCompleted, userState);
        }
        
        private void OnimportStockTransportXMLOperationCompleted(object arg) {
            if ((this.importStockTransportXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importStockTransportXMLCompleted(this, new importStockTransportXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importIncomeExpenseXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importIncomeExpenseXML(string token, string gelirgider) {
            object[] results = this.Invoke("importIncomeExpenseXML", new object[] {
                        token,
                        gelirgider});
            return ((string)(results[0]));
        }
        
        public void importIncomeExpenseXMLAsync(string token, string gelirgider) {
            this.importIncomeExpenseXMLAsync(token, gelirgider, null);
        }
        
        public void importIncomeExpenseXMLAsync(string token, string gelirgider, object userState) {
            if ((this.importIncomeExpenseXMLOperationCompleted == null)) {
                this.importIncomeExpenseXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportIncomeExpenseXMLOperationCompleted);
            }
            this.InvokeAsync("importIncomeExpenseXML", new object[] {
                        token,
                        gelirgider}, this.importIncomeExpenseXMLOperationCompleted, userState);
        }
        
        private void OnimportIncomeExpenseXMLOperationCompleted(object arg) {
            if ((this.importIncomeExpenseXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importIncomeExpenseXMLCompleted(this, new importIncomeExpenseXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#exportCustomerXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string exportCustomerXML(string token, string field, string condition, string limit) {
            object[] results = this.Invoke("exportCustomerXML", new object[] {
                        token,
                        field,
                        condition,
                        limit});
            return ((string)(results[0]));
        }
        
        public void exportCustomerXMLAsync(string token, string field, string condition, string limit) {
            this.exportCustomerXMLAsync(token, field, condition, limit, null);
        }
        
        public void exportCustomerXMLAsync(string token, string field, string condition, string limit, object userState) {
            if ((this.exportCustomerXMLOperationCompleted == null)) {
                this.exportCustomerXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexportCustomerXMLOperationCompleted);
            }
            this.InvokeAsync("exportCustomerXML", new object[] {
                        token,
                        field,
                        condition,
                        limit}, this.exportCustomerXMLOperationCompleted, userState);
        }
        
        private void OnexportCustomerXMLOperationCompleted(object arg) {
            if ((this.exportCustomerXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exportCustomerXMLCompleted(this, new exportCustomerXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#exportStockXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string exportStockXML(string token, string field, string condition, string limit) {
            object[] results = this.Invoke("exportStockXML", new object[] {
                        token,
                        field,
                        condition,
                        limit});
            return ((string)(results[0]));
        }
        
        public void exportStockXMLAsync(string token, string field, string condition, string limit) {
            this.exportStockXMLAsync(token, field, condition, limit, null);
        }
        
        public void exportStockXMLAsync(string token, string field, string condition, string limit, object userState) {
            if ((this.exportStockXMLOperationCompleted == null)) {
                this.exportStockXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexportStockXMLOperationCompleted);
            }
            this.InvokeAsync("exportStockXML", new object[] {
                        token,
                        field,
                        condition,
                        limit}, this.exportStockXMLOperationCompleted, userState);
        }
        
        private void OnexportStockXMLOperationCompleted(object arg) {
            if ((this.exportStockXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exportStockXMLCompleted(this, new exportStockXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#exportStockImageBase64JSON", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string exportStockImageBase64JSON(string token, string jsonId, string imageNo, string thumbnail) {
            object[] results = this.Invoke("exportStockImageBase64JSON", new object[] {
                        token,
                        jsonId,
                        imageNo,
                        thumbnail});
            return ((string)(results[0]));
        }
        
        public void exportStockImageBase64JSONAsync(string token, string jsonId, string imageNo, string thumbnail) {
            this.exportStockImageBase64JSONAsync(token, jsonId, imageNo, thumbnail, null);
        }
        
        public void exportStockImageBase64JSONAsync(string token, string jsonId, string imageNo, string thumbnail, object userState) {
            if ((this.exportStockImageBase64JSONOperationCompleted == null)) {
                this.exportStockImageBase64JSONOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexportStockImageBase64JSONOperationCompleted);
            }
            this.InvokeAsync("exportStockImageBase64JSON", new object[] {
                        token,
                        jsonId,
                        imageNo,
                        thumbnail}, this.exportStockImageBase64JSONOperationCompleted, userState);
        }
        
        private void OnexportStockImageBase64JSONOperationCompleted(object arg) {
            if ((this.exportStockImageBase64JSONCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exportStockImageBase64JSONCompleted(this, new exportStockImageBase64JSONCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#exportStockXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string exportStockWithRepositoryXML(string token, string field, string condition, string limit) {
            object[] results = this.Invoke("exportStockWithRepositoryXML", new object[] {
                        token,
                        field,
                        condition,
                        limit});
            return ((string)(results[0]));
        }
        
        public void exportStockWithRepositoryXMLAsync(string token, string field, string condition, string limit) {
            this.exportStockWithRepositoryXMLAsync(token, field, condition, limit, null);
        }
        
        public void exportStockWithRepositoryXMLAsync(string token, string field, string condition, string limit, object userState) {
            if ((this.exportStockWithRepositoryXMLOperationCompleted == null)) {
                this.exportStockWithRepositoryXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexportStockWithRepositoryXMLOperationCompleted);
            }
            this.InvokeAsync("exportStockWithRepositoryXML", new object[] {
                        token,
                        field,
                        condition,
                        limit}, this.exportStockWithRepositoryXMLOperationCompleted, userState);
        }
        
        private void OnexportStockWithRepositoryXMLOperationCompleted(object arg) {
            if ((this.exportStockWithRepositoryXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exportStockWithRepositoryXMLCompleted(this, new exportStockWithRepositoryXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#exportDataXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string exportDataXML(string token, string query) {
            object[] results = this.Invoke("exportDataXML", new object[] {
                        token,
                        query});
            return ((string)(results[0]));
        }
        
        public void exportDataXMLAsync(string token, string query) {
            this.exportDataXMLAsync(token, query, null);
        }
        
        public void exportDataXMLAsync(string token, string query, object userState) {
            if ((this.exportDataXMLOperationCompleted == null)) {
                this.exportDataXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexportDataXMLOperationCompleted);
            }
            this.InvokeAsync("exportDataXML", new object[] {
                        token,
                        query}, this.exportDataXMLOperationCompleted, userState);
        }
        
        private void OnexportDataXMLOperationCompleted(object arg) {
            if ((this.exportDataXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exportDataXMLCompleted(this, new exportDataXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#exportStockVariantXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string exportStockVariantXML(string token, string stockId, string field) {
            object[] results = this.Invoke("exportStockVariantXML", new object[] {
                        token,
                        stockId,
                        field});
            return ((string)(results[0]));
        }
        
        public void exportStockVariantXMLAsync(string token, string stockId, string field) {
            this.exportStockVariantXMLAsync(token, stockId, field, null);
        }
        
        public void exportStockVariantXMLAsync(string token, string stockId, string field, object userState) {
            if ((this.exportStockVariantXMLOperationCompleted == null)) {
                this.exportStockVariantXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexportStockVariantXMLOperationCompleted);
            }
            this.InvokeAsync("exportStockVariantXML", new object[] {
                        token,
                        stockId,
                        field}, this.exportStockVariantXMLOperationCompleted, userState);
        }
        
        private void OnexportStockVariantXMLOperationCompleted(object arg) {
            if ((this.exportStockVariantXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exportStockVariantXMLCompleted(this, new exportStockVariantXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importDataSql", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importDataSql(string token, string query) {
            object[] results = this.Invoke("importDataSql", new object[] {
                        token,
                        query});
            return ((string)(results[0]));
        }
        
        public void importDataSqlAsync(string token, string query) {
            this.importDataSqlAsync(token, query, null);
        }
        
        public void importDataSqlAsync(string token, string query, object userState) {
            if ((this.importDataSqlOperationCompleted == null)) {
                this.importDataSqlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportDataSqlOperationCompleted);
            }
            this.InvokeAsync("importDataSql", new object[] {
                        token,
                        query}, this.importDataSqlOperationCompleted, userState);
        }
        
        private void OnimportDataSqlOperationCompleted(object arg) {
            if ((this.importDataSqlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importDataSqlCompleted(this, new importDataSqlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#licenceInfo", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string licenceInfo(string token, string customerNumber, string modul) {
            object[] results = this.Invoke("licenceInfo", new object[] {
                        token,
                        customerNumber,
                        modul});
            return ((string)(results[0]));
        }
        
        public void licenceInfoAsync(string token, string customerNumber, string modul) {
            this.licenceInfoAsync(token, customerNumber, modul, null);
        }
        
        public void licenceInfoAsync(string token, string customerNumber, string modul, object userState) {
            if ((this.licenceInfoOperationCompleted == null)) {
                this.licenceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlicenceInfoOperationCompleted);
            }
            this.InvokeAsync("licenceInfo", new object[] {
                        token,
                        customerNumber,
                        modul}, this.licenceInfoOperationCompleted, userState);
        }
        
        private void OnlicenceInfoOperationCompleted(object arg) {
            if ((this.licenceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.licenceInfoCompleted(this, new licenceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#getCurrencyXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getCurrencyXML(string source) {
            object[] results = this.Invoke("getCurrencyXML", new object[] {
                        source});
            return ((string)(results[0]));
        }
        
        public void getCurrencyXMLAsync(string source) {
            this.getCurrencyXMLAsync(source, null);
        }
        
        public void getCurrencyXMLAsync(string source, object userState) {
            if ((this.getCurrencyXMLOperationCompleted == null)) {
                this.getCurrencyXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrencyXMLOperationCompleted);
            }
            this.InvokeAsync("getCurrencyXML", new object[] {
                        source}, this.getCurrencyXMLOperationCompleted, userState);
        }
        
        private void OngetCurrencyXMLOperationCompleted(object arg) {
            if ((this.getCurrencyXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCurrencyXMLCompleted(this, new getCurrencyXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#deleteCashTransactionXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string deleteCashTransactionXML(string token, string nakit) {
            object[] results = this.Invoke("deleteCashTransactionXML", new object[] {
                        token,
                        nakit});
            return ((string)(results[0]));
        }
        
        public void deleteCashTransactionXMLAsync(string token, string nakit) {
            this.deleteCashTransactionXMLAsync(token, nakit, null);
        }
        
        public void deleteCashTransactionXMLAsync(string token, string nakit, object userState) {
            if ((this.deleteCashTransactionXMLOperationCompleted == null)) {
                this.deleteCashTransactionXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteCashTransactionXMLOperationCompleted);
            }
            this.InvokeAsync("deleteCashTransactionXML", new object[] {
                        token,
                        nakit}, this.deleteCashTransactionXMLOperationCompleted, userState);
        }
        
        private void OndeleteCashTransactionXMLOperationCompleted(object arg) {
            if ((this.deleteCashTransactionXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteCashTransactionXMLCompleted(this, new deleteCashTransactionXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importBankTransferXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importBankTransferXML(string token, string islemtipi, string havale) {
            object[] results = this.Invoke("importBankTransferXML", new object[] {
                        token,
                        islemtipi,
                        havale});
            return ((string)(results[0]));
        }
        
        public void importBankTransferXMLAsync(string token, string islemtipi, string havale) {
            this.importBankTransferXMLAsync(token, islemtipi, havale, null);
        }
        
        public void importBankTransferXMLAsync(string token, string islemtipi, string havale, object userState) {
            if ((this.importBankTransferXMLOperationCompleted == null)) {
                this.importBankTransferXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportBankTransferXMLOperationCompleted);
            }
            this.InvokeAsync("importBankTransferXML", new object[] {
                        token,
                        islemtipi,
                        havale}, this.importBankTransferXMLOperationCompleted, userState);
        }
        
        private void OnimportBankTransferXMLOperationCompleted(object arg) {
            if ((this.importBankTransferXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importBankTransferXMLCompleted(this, new importBankTransferXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#deleteBankTransferXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string deleteBankTransferXML(string token, string nakit) {
            object[] results = this.Invoke("deleteBankTransferXML", new object[] {
                        token,
                        nakit});
            return ((string)(results[0]));
        }
        
        public void deleteBankTransferXMLAsync(string token, string nakit) {
            this.deleteBankTransferXMLAsync(token, nakit, null);
        }
        
        public void deleteBankTransferXMLAsync(string token, string nakit, object userState) {
            if ((this.deleteBankTransferXMLOperationCompleted == null)) {
                this.deleteBankTransferXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteBankTransferXMLOperationCompleted);
            }
            this.InvokeAsync("deleteBankTransferXML", new object[] {
                        token,
                        nakit}, this.deleteBankTransferXMLOperationCompleted, userState);
        }
        
        private void OndeleteBankTransferXMLOperationCompleted(object arg) {
            if ((this.deleteBankTransferXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteBankTransferXMLCompleted(this, new deleteBankTransferXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#getDatabaseXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getDatabaseXML(string token) {
            object[] results = this.Invoke("getDatabaseXML", new object[] {
                        token});
            return ((string)(results[0]));
        }
        
        public void getDatabaseXMLAsync(string token) {
            this.getDatabaseXMLAsync(token, null);
        }
        
        public void getDatabaseXMLAsync(string token, object userState) {
            if ((this.getDatabaseXMLOperationCompleted == null)) {
                this.getDatabaseXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDatabaseXMLOperationCompleted);
            }
            this.InvokeAsync("getDatabaseXML", new object[] {
                        token}, this.getDatabaseXMLOperationCompleted, userState);
        }
        
        private void OngetDatabaseXMLOperationCompleted(object arg) {
            if ((this.getDatabaseXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDatabaseXMLCompleted(this, new getDatabaseXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#getCarServiceStatus", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getCarServiceStatus(string token, string licenseplate, string phonenumber) {
            object[] results = this.Invoke("getCarServiceStatus", new object[] {
                        token,
                        licenseplate,
                        phonenumber});
            return ((string)(results[0]));
        }
        
        public void getCarServiceStatusAsync(string token, string licenseplate, string phonenumber) {
            this.getCarServiceStatusAsync(token, licenseplate, phonenumber, null);
        }
        
        public void getCarServiceStatusAsync(string token, string licenseplate, string phonenumber, object userState) {
            if ((this.getCarServiceStatusOperationCompleted == null)) {
                this.getCarServiceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCarServiceStatusOperationCompleted);
            }
            this.InvokeAsync("getCarServiceStatus", new object[] {
                        token,
                        licenseplate,
                        phonenumber}, this.getCarServiceStatusOperationCompleted, userState);
        }
        
        private void OngetCarServiceStatusOperationCompleted(object arg) {
            if ((this.getCarServiceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCarServiceStatusCompleted(this, new getCarServiceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#getEBookXBRL", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getEBookXBRL(string token, string id, string defterTuru, string donem) {
            object[] results = this.Invoke("getEBookXBRL", new object[] {
                        token,
                        id,
                        defterTuru,
                        donem});
            return ((string)(results[0]));
        }
        
        public void getEBookXBRLAsync(string token, string id, string defterTuru, string donem) {
            this.getEBookXBRLAsync(token, id, defterTuru, donem, null);
        }
        
        public void getEBookXBRLAsync(string token, string id, string defterTuru, string donem, object userState) {
            if ((this.getEBookXBRLOperationCompleted == null)) {
                this.getEBookXBRLOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEBookXBRLOperationCompleted);
            }
            this.InvokeAsync("getEBookXBRL", new object[] {
                        token,
                        id,
                        defterTuru,
                        donem}, this.getEBookXBRLOperationCompleted, userState);
        }
        
        private void OngetEBookXBRLOperationCompleted(object arg) {
            if ((this.getEBookXBRLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEBookXBRLCompleted(this, new getEBookXBRLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#setEbookXBRLWithSignature", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string setEbookXBRLWithSignature(string token, string id, string data, string defterTuru, string donem) {
            object[] results = this.Invoke("setEbookXBRLWithSignature", new object[] {
                        token,
                        id,
                        data,
                        defterTuru,
                        donem});
            return ((string)(results[0]));
        }
        
        public void setEbookXBRLWithSignatureAsync(string token, string id, string data, string defterTuru, string donem) {
            this.setEbookXBRLWithSignatureAsync(token, id, data, defterTuru, donem, null);
        }
        
        public void setEbookXBRLWithSignatureAsync(string token, string id, string data, string defterTuru, string donem, object userState) {
            if ((this.setEbookXBRLWithSignatureOperationCompleted == null)) {
                this.setEbookXBRLWithSignatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetEbookXBRLWithSignatureOperationCompleted);
            }
            this.InvokeAsync("setEbookXBRLWithSignature", new object[] {
                        token,
                        id,
                        data,
                        defterTuru,
                        donem}, this.setEbookXBRLWithSignatureOperationCompleted, userState);
        }
        
        private void OnsetEbookXBRLWithSignatureOperationCompleted(object arg) {
            if ((this.setEbookXBRLWithSignatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setEbookXBRLWithSignatureCompleted(this, new setEbookXBRLWithSignatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#setEbookXBRLWithSignature", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string setEbookXBRLWithGIBConfirmation(string token, string id, string filename, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] data, string defterTuru, string donem) {
            object[] results = this.Invoke("setEbookXBRLWithGIBConfirmation", new object[] {
                        token,
                        id,
                        filename,
                        data,
                        defterTuru,
                        donem});
            return ((string)(results[0]));
        }
        
        public void setEbookXBRLWithGIBConfirmationAsync(string token, string id, string filename, byte[] data, string defterTuru, string donem) {
            this.setEbookXBRLWithGIBConfirmationAsync(token, id, filename, data, defterTuru, donem, null);
        }
        
        public void setEbookXBRLWithGIBConfirmationAsync(string token, string id, string filename, byte[] data, string defterTuru, string donem, object userState) {
            if ((this.setEbookXBRLWithGIBConfirmationOperationCompleted == null)) {
                this.setEbookXBRLWithGIBConfirmationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetEbookXBRLWithGIBConfirmationOperationCompleted);
            }
            this.InvokeAsync("setEbookXBRLWithGIBConfirmation", new object[] {
                        token,
                        id,
                        filename,
                        data,
                        defterTuru,
                        donem}, this.setEbookXBRLWithGIBConfirmationOperationCompleted, userState);
        }
        
        private void OnsetEbookXBRLWithGIBConfirmationOperationCompleted(object arg) {
            if ((this.setEbookXBRLWithGIBConfirmationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setEbookXBRLWithGIBConfirmationCompleted(this, new setEbookXBRLWithGIBConfirmationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#setEbookXBRLWithSignatureZip", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string setEbookXBRLWithSignatureZip(string token, string id, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] data, string defterTuru, string donem) {
            object[] results = this.Invoke("setEbookXBRLWithSignatureZip", new object[] {
                        token,
                        id,
                        data,
                        defterTuru,
                        donem});
            return ((string)(results[0]));
        }
        
        public void setEbookXBRLWithSignatureZipAsync(string token, string id, byte[] data, string defterTuru, string donem) {
            this.setEbookXBRLWithSignatureZipAsync(token, id, data, defterTuru, donem, null);
        }
        
        public void setEbookXBRLWithSignatureZipAsync(string token, string id, byte[] data, string defterTuru, string donem, object userState) {
            if ((this.setEbookXBRLWithSignatureZipOperationCompleted == null)) {
                this.setEbookXBRLWithSignatureZipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetEbookXBRLWithSignatureZipOperationCompleted);
            }
            this.InvokeAsync("setEbookXBRLWithSignatureZip", new object[] {
                        token,
                        id,
                        data,
                        defterTuru,
                        donem}, this.setEbookXBRLWithSignatureZipOperationCompleted, userState);
        }
        
        private void OnsetEbookXBRLWithSignatureZipOperationCompleted(object arg) {
            if ((this.setEbookXBRLWithSignatureZipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setEbookXBRLWithSignatureZipCompleted(this, new setEbookXBRLWithSignatureZipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#createEBookPatent", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string createEBookPatent(string token, string id, string defterTuru, string donem) {
            object[] results = this.Invoke("createEBookPatent", new object[] {
                        token,
                        id,
                        defterTuru,
                        donem});
            return ((string)(results[0]));
        }
        
        public void createEBookPatentAsync(string token, string id, string defterTuru, string donem) {
            this.createEBookPatentAsync(token, id, defterTuru, donem, null);
        }
        
        public void createEBookPatentAsync(string token, string id, string defterTuru, string donem, object userState) {
            if ((this.createEBookPatentOperationCompleted == null)) {
                this.createEBookPatentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateEBookPatentOperationCompleted);
            }
            this.InvokeAsync("createEBookPatent", new object[] {
                        token,
                        id,
                        defterTuru,
                        donem}, this.createEBookPatentOperationCompleted, userState);
        }
        
        private void OncreateEBookPatentOperationCompleted(object arg) {
            if ((this.createEBookPatentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createEBookPatentCompleted(this, new createEBookPatentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#eBookRollback", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string eBookRollback(string token, string id, string donem) {
            object[] results = this.Invoke("eBookRollback", new object[] {
                        token,
                        id,
                        donem});
            return ((string)(results[0]));
        }
        
        public void eBookRollbackAsync(string token, string id, string donem) {
            this.eBookRollbackAsync(token, id, donem, null);
        }
        
        public void eBookRollbackAsync(string token, string id, string donem, object userState) {
            if ((this.eBookRollbackOperationCompleted == null)) {
                this.eBookRollbackOperationCompleted = new System.Threading.SendOrPostCallback(this.OneBookRollbackOperationCompleted);
            }
            this.InvokeAsync("eBookRollback", new object[] {
                        token,
                        id,
                        donem}, this.eBookRollbackOperationCompleted, userState);
        }
        
        private void OneBookRollbackOperationCompleted(object arg) {
            if ((this.eBookRollbackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eBookRollbackCompleted(this, new eBookRollbackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importAccountingVoucherXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importAccountingVoucherXML(string token, string fisler) {
            object[] results = this.Invoke("importAccountingVoucherXML", new object[] {
                        token,
                        fisler});
            return ((string)(results[0]));
        }
        
        public void importAccountingVoucherXMLAsync(string token, string fisler) {
            this.importAccountingVoucherXMLAsync(token, fisler, null);
        }
        
        public void importAccountingVoucherXMLAsync(string token, string fisler, object userState) {
            if ((this.importAccountingVoucherXMLOperationCompleted == null)) {
                this.importAccountingVoucherXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportAccountingVoucherXMLOperationCompleted);
            }
            this.InvokeAsync("importAccountingVoucherXML", new object[] {
                        token,
                        fisler}, this.importAccountingVoucherXMLOperationCompleted, userState);
        }
        
        private void OnimportAccountingVoucherXMLOperationCompleted(object arg) {
            if ((this.importAccountingVoucherXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importAccountingVoucherXMLCompleted(this, new importAccountingVoucherXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#deleteAccountingVoucherXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string deleteAccountingVoucherXML(string token, string fisler) {
            object[] results = this.Invoke("deleteAccountingVoucherXML", new object[] {
                        token,
                        fisler});
            return ((string)(results[0]));
        }
        
        public void deleteAccountingVoucherXMLAsync(string token, string fisler) {
            this.deleteAccountingVoucherXMLAsync(token, fisler, null);
        }
        
        public void deleteAccountingVoucherXMLAsync(string token, string fisler, object userState) {
            if ((this.deleteAccountingVoucherXMLOperationCompleted == null)) {
                this.deleteAccountingVoucherXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteAccountingVoucherXMLOperationCompleted);
            }
            this.InvokeAsync("deleteAccountingVoucherXML", new object[] {
                        token,
                        fisler}, this.deleteAccountingVoucherXMLOperationCompleted, userState);
        }
        
        private void OndeleteAccountingVoucherXMLOperationCompleted(object arg) {
            if ((this.deleteAccountingVoucherXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteAccountingVoucherXMLCompleted(this, new deleteAccountingVoucherXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importCrmXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importCrmXML(string token, string tablo, string xmlVeri) {
            object[] results = this.Invoke("importCrmXML", new object[] {
                        token,
                        tablo,
                        xmlVeri});
            return ((string)(results[0]));
        }
        
        public void importCrmXMLAsync(string token, string tablo, string xmlVeri) {
            this.importCrmXMLAsync(token, tablo, xmlVeri, null);
        }
        
        public void importCrmXMLAsync(string token, string tablo, string xmlVeri, object userState) {
            if ((this.importCrmXMLOperationCompleted == null)) {
                this.importCrmXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportCrmXMLOperationCompleted);
            }
            this.InvokeAsync("importCrmXML", new object[] {
                        token,
                        tablo,
                        xmlVeri}, this.importCrmXMLOperationCompleted, userState);
        }
        
        private void OnimportCrmXMLOperationCompleted(object arg) {
            if ((this.importCrmXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importCrmXMLCompleted(this, new importCrmXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importMrpXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importMrpXML(string token, string xmlVeri) {
            object[] results = this.Invoke("importMrpXML", new object[] {
                        token,
                        xmlVeri});
            return ((string)(results[0]));
        }
        
        public void importMrpXMLAsync(string token, string xmlVeri) {
            this.importMrpXMLAsync(token, xmlVeri, null);
        }
        
        public void importMrpXMLAsync(string token, string xmlVeri, object userState) {
            if ((this.importMrpXMLOperationCompleted == null)) {
                this.importMrpXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportMrpXMLOperationCompleted);
            }
            this.InvokeAsync("importMrpXML", new object[] {
                        token,
                        xmlVeri}, this.importMrpXMLOperationCompleted, userState);
        }
        
        private void OnimportMrpXMLOperationCompleted(object arg) {
            if ((this.importMrpXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importMrpXMLCompleted(this, new importMrpXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#agreementApproval", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string agreementApproval(string musNo, string uuid, string onay, string donem) {
            object[] results = this.Invoke("agreementApproval", new object[] {
                        musNo,
                        uuid,
                        onay,
                        donem});
            return ((string)(results[0]));
        }
        
        public void agreementApprovalAsync(string musNo, string uuid, string onay, string donem) {
            this.agreementApprovalAsync(musNo, uuid, onay, donem, null);
        }
        
        public void agreementApprovalAsync(string musNo, string uuid, string onay, string donem, object userState) {
            if ((this.agreementApprovalOperationCompleted == null)) {
                this.agreementApprovalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnagreementApprovalOperationCompleted);
            }
            this.InvokeAsync("agreementApproval", new object[] {
                        musNo,
                        uuid,
                        onay,
                        donem}, this.agreementApprovalOperationCompleted, userState);
        }
        
        private void OnagreementApprovalOperationCompleted(object arg) {
            if ((this.agreementApprovalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.agreementApprovalCompleted(this, new agreementApprovalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#webSocketPushRouter", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string webSocketPushRouter(string data, string dataType, string onay) {
            object[] results = this.Invoke("webSocketPushRouter", new object[] {
                        data,
                        dataType,
                        onay});
            return ((string)(results[0]));
        }
        
        public void webSocketPushRouterAsync(string data, string dataType, string onay) {
            this.webSocketPushRouterAsync(data, dataType, onay, null);
        }
        
        public void webSocketPushRouterAsync(string data, string dataType, string onay, object userState) {
            if ((this.webSocketPushRouterOperationCompleted == null)) {
                this.webSocketPushRouterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwebSocketPushRouterOperationCompleted);
            }
            this.InvokeAsync("webSocketPushRouter", new object[] {
                        data,
                        dataType,
                        onay}, this.webSocketPushRouterOperationCompleted, userState);
        }
        
        private void OnwebSocketPushRouterOperationCompleted(object arg) {
            if ((this.webSocketPushRouterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.webSocketPushRouterCompleted(this, new webSocketPushRouterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#fileUpload", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string fileUpload(string token, string dataType, string fileName, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] file) {
            object[] results = this.Invoke("fileUpload", new object[] {
                        token,
                        dataType,
                        fileName,
                        file});
            return ((string)(results[0]));
        }
        
        public void fileUploadAsync(string token, string dataType, string fileName, byte[] file) {
            this.fileUploadAsync(token, dataType, fileName, file, null);
        }
        
        public void fileUploadAsync(string token, string dataType, string fileName, byte[] file, object userState) {
            if ((this.fileUploadOperationCompleted == null)) {
                this.fileUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfileUploadOperationCompleted);
            }
            this.InvokeAsync("fileUpload", new object[] {
                        token,
                        dataType,
                        fileName,
                        file}, this.fileUploadOperationCompleted, userState);
        }
        
        private void OnfileUploadOperationCompleted(object arg) {
            if ((this.fileUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fileUploadCompleted(this, new fileUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#eBookFileUpload", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string eBookFileUpload(string token, string id, string fileName, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] file, string donem) {
            object[] results = this.Invoke("eBookFileUpload", new object[] {
                        token,
                        id,
                        fileName,
                        file,
                        donem});
            return ((string)(results[0]));
        }
        
        public void eBookFileUploadAsync(string token, string id, string fileName, byte[] file, string donem) {
            this.eBookFileUploadAsync(token, id, fileName, file, donem, null);
        }
        
        public void eBookFileUploadAsync(string token, string id, string fileName, byte[] file, string donem, object userState) {
            if ((this.eBookFileUploadOperationCompleted == null)) {
                this.eBookFileUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OneBookFileUploadOperationCompleted);
            }
            this.InvokeAsync("eBookFileUpload", new object[] {
                        token,
                        id,
                        fileName,
                        file,
                        donem}, this.eBookFileUploadOperationCompleted, userState);
        }
        
        private void OneBookFileUploadOperationCompleted(object arg) {
            if ((this.eBookFileUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eBookFileUploadCompleted(this, new eBookFileUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#getInvoiceByWUID", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getInvoiceByWUID(string wuid) {
            object[] results = this.Invoke("getInvoiceByWUID", new object[] {
                        wuid});
            return ((string)(results[0]));
        }
        
        public void getInvoiceByWUIDAsync(string wuid) {
            this.getInvoiceByWUIDAsync(wuid, null);
        }
        
        public void getInvoiceByWUIDAsync(string wuid, object userState) {
            if ((this.getInvoiceByWUIDOperationCompleted == null)) {
                this.getInvoiceByWUIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInvoiceByWUIDOperationCompleted);
            }
            this.InvokeAsync("getInvoiceByWUID", new object[] {
                        wuid}, this.getInvoiceByWUIDOperationCompleted, userState);
        }
        
        private void OngetInvoiceByWUIDOperationCompleted(object arg) {
            if ((this.getInvoiceByWUIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInvoiceByWUIDCompleted(this, new getInvoiceByWUIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#getEmployeeConstXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getEmployeeConstXML() {
            object[] results = this.Invoke("getEmployeeConstXML", new object[0]);
            return ((string)(results[0]));
        }
        
        public void getEmployeeConstXMLAsync() {
            this.getEmployeeConstXMLAsync(null);
        }
        
        public void getEmployeeConstXMLAsync(object userState) {
            if ((this.getEmployeeConstXMLOperationCompleted == null)) {
                this.getEmployeeConstXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEmployeeConstXMLOperationCompleted);
            }
            this.InvokeAsync("getEmployeeConstXML", new object[0], this.getEmployeeConstXMLOperationCompleted, userState);
        }
        
        private void OngetEmployeeConstXMLOperationCompleted(object arg) {
            if ((this.getEmployeeConstXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEmployeeConstXMLCompleted(this, new getEmployeeConstXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#bembelesUrunEntegreKaldir", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("sonuc")]
        public string bembelesUrunEntegreKaldir(string token, string musno, string urno, string provider, out string mesaj, out string tur) {
            object[] results = this.Invoke("bembelesUrunEntegreKaldir", new object[] {
                        token,
                        musno,
                        urno,
                        provider});
            mesaj = ((string)(results[1]));
            tur = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void bembelesUrunEntegreKaldirAsync(string token, string musno, string urno, string provider) {
            this.bembelesUrunEntegreKaldirAsync(token, musno, urno, provider, null);
        }
        
        public void bembelesUrunEntegreKaldirAsync(string token, string musno, string urno, string provider, object userState) {
            if ((this.bembelesUrunEntegreKaldirOperationCompleted == null)) {
                this.bembelesUrunEntegreKaldirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbembelesUrunEntegreKaldirOperationCompleted);
            }
            this.InvokeAsync("bembelesUrunEntegreKaldir", new object[] {
                        token,
                        musno,
                        urno,
                        provider}, this.bembelesUrunEntegreKaldirOperationCompleted, userState);
        }
        
        private void OnbembelesUrunEntegreKaldirOperationCompleted(object arg) {
            if ((this.bembelesUrunEntegreKaldirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bembelesUrunEntegreKaldirCompleted(this, new bembelesUrunEntegreKaldirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#bembelesImportStockXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("sonuc")]
        public string bembelesTekUrunGonder(string token, string musno, bembelesTekUrunBilgi urbilgi, string provider, out string mesaj, out string tur) {
            object[] results = this.Invoke("bembelesTekUrunGonder", new object[] {
                        token,
                        musno,
                        urbilgi,
                        provider});
            mesaj = ((string)(results[1]));
            tur = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void bembelesTekUrunGonderAsync(string token, string musno, bembelesTekUrunBilgi urbilgi, string provider) {
            this.bembelesTekUrunGonderAsync(token, musno, urbilgi, provider, null);
        }
        
        public void bembelesTekUrunGonderAsync(string token, string musno, bembelesTekUrunBilgi urbilgi, string provider, object userState) {
            if ((this.bembelesTekUrunGonderOperationCompleted == null)) {
                this.bembelesTekUrunGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbembelesTekUrunGonderOperationCompleted);
            }
            this.InvokeAsync("bembelesTekUrunGonder", new object[] {
                        token,
                        musno,
                        urbilgi,
                        provider}, this.bembelesTekUrunGonderOperationCompleted, userState);
        }
        
        private void OnbembelesTekUrunGonderOperationCompleted(object arg) {
            if ((this.bembelesTekUrunGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bembelesTekUrunGonderCompleted(this, new bembelesTekUrunGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#getPosSliderImageBase64JSON", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getPosSliderImageBase64JSON(string token) {
            object[] results = this.Invoke("getPosSliderImageBase64JSON", new object[] {
                        token});
            return ((string)(results[0]));
        }
        
        public void getPosSliderImageBase64JSONAsync(string token) {
            this.getPosSliderImageBase64JSONAsync(token, null);
        }
        
        public void getPosSliderImageBase64JSONAsync(string token, object userState) {
            if ((this.getPosSliderImageBase64JSONOperationCompleted == null)) {
                this.getPosSliderImageBase64JSONOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPosSliderImageBase64JSONOperationCompleted);
            }
            this.InvokeAsync("getPosSliderImageBase64JSON", new object[] {
                        token}, this.getPosSliderImageBase64JSONOperationCompleted, userState);
        }
        
        private void OngetPosSliderImageBase64JSONOperationCompleted(object arg) {
            if ((this.getPosSliderImageBase64JSONCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPosSliderImageBase64JSONCompleted(this, new getPosSliderImageBase64JSONCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#grupResimCek", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("grupresimbilgi")]
        public grupResimBilgi grupResimCek(string token) {
            object[] results = this.Invoke("grupResimCek", new object[] {
                        token});
            return ((grupResimBilgi)(results[0]));
        }
        
        public void grupResimCekAsync(string token) {
            this.grupResimCekAsync(token, null);
        }
        
        public void grupResimCekAsync(string token, object userState) {
            if ((this.grupResimCekOperationCompleted == null)) {
                this.grupResimCekOperationCompleted = new System.Threading.SendOrPostCallback(this.OngrupResimCekOperationCompleted);
            }
            this.InvokeAsync("grupResimCek", new object[] {
                        token}, this.grupResimCekOperationCompleted, userState);
        }
        
        private void OngrupResimCekOperationCompleted(object arg) {
            if ((this.grupResimCekCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.grupResimCekCompleted(this, new grupResimCekCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#importServiceXML", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string importServiceXML(string token, string xml) {
            object[] results = this.Invoke("importServiceXML", new object[] {
                        token,
                        xml});
            return ((string)(results[0]));
        }
        
        public void importServiceXMLAsync(string token, string xml) {
            this.importServiceXMLAsync(token, xml, null);
        }
        
        public void importServiceXMLAsync(string token, string xml, object userState) {
            if ((this.importServiceXMLOperationCompleted == null)) {
                this.importServiceXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportServiceXMLOperationCompleted);
            }
            this.InvokeAsync("importServiceXML", new object[] {
                        token,
                        xml}, this.importServiceXMLOperationCompleted, userState);
        }
        
        private void OnimportServiceXMLOperationCompleted(object arg) {
            if ((this.importServiceXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importServiceXMLCompleted(this, new importServiceXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BeldelixService#getServiceByIdOrRegistrationNo", RequestNamespace="urn:BeldelixService", ResponseNamespace="urn:BeldelixService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getServiceByIdOrRegistrationNo(string token, string id, string registrationNo) {
            object[] results = this.Invoke("getServiceByIdOrRegistrationNo", new object[] {
                        token,
                        id,
                        registrationNo});
            return ((string)(results[0]));
        }
        
        public void getServiceByIdOrRegistrationNoAsync(string token, string id, string registrationNo) {
            this.getServiceByIdOrRegistrationNoAsync(token, id, registrationNo, null);
        }
        
        public void getServiceByIdOrRegistrationNoAsync(string token, string id, string registrationNo, object userState) {
            if ((this.getServiceByIdOrRegistrationNoOperationCompleted == null)) {
                this.getServiceByIdOrRegistrationNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetServiceByIdOrRegistrationNoOperationCompleted);
            }
            this.InvokeAsync("getServiceByIdOrRegistrationNo", new object[] {
                        token,
                        id,
                        registrationNo}, this.getServiceByIdOrRegistrationNoOperationCompleted, userState);
        }
        
        private void OngetServiceByIdOrRegistrationNoOperationCompleted(object arg) {
            if ((this.getServiceByIdOrRegistrationNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getServiceByIdOrRegistrationNoCompleted(this, new getServiceByIdOrRegistrationNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
