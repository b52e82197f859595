namespace NMVS_Sample.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HeaderSubUserID {
            get {
                return ((string)(this["HeaderSubUserID"]));
            }
            set {
                this["HeaderSubUserID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("eng")]
        public string HeaderLanguage {
            get {
                return ((string)(this["HeaderLanguage"]));
            }
            set {
                this["HeaderLanguage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://ws-mixed-bulk-transactions-int-bp.nmvs.eu:8446/WS_MIXED_BULK_TRANSACTIONS_V1/MixedBulkServiceV40")]
        public string MixedBulkServicesEndPoint {
            get {
                return ((string)(this["MixedBulkServicesEndPoint"]));
            }
            set {
                this["MixedBulkServicesEndPoint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://ws-bulk-transactions-int-bp.nmvs.eu:8445/WS_BULK_TRANSACTIONS_V1/BulkServiceV40")]
        public string BulkServicesEndPoint {
            get {
                return ((string)(this["BulkServicesEndPoint"]));
            }
            set {
                this["BulkServicesEndPoint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://ws-pki-int-bp.nmvs.eu:8444/WS_PKI_V1/PkiServiceV40")]
        public string PkiServicesEndPoint {
            get {
                return ((string)(this["PkiServicesEndPoint"]));
            }
            set {
                this["PkiServicesEndPoint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://ws-support-int-bp.nmvs.eu:8448/WS_SUPPORT_V1/SupportServiceV40")]
        public string SupportServicesEndPoint {
            get {
                return ((string)(this["SupportServicesEndPoint"]));
            }
            set {
                this["SupportServicesEndPoint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://ws-master-data-int-bp.nmvs.eu:8447/WS_MASTER_DATA_V1/MasterDataServiceV40")]
        public string MasterDataEndPoint {
            get {
                return ((string)(this["MasterDataEndPoint"]));
            }
            set {
                this["MasterDataEndPoint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Example Pharmacy Suite")]
        public string HeaderSoftwareName {
            get {
                return ((string)(this["HeaderSoftwareName"]));
            }
            set {
                this["HeaderSoftwareName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Example Software Supplier")]
        public string HeaderSoftwareSupplier {
            get {
                return ((string)(this["HeaderSoftwareSupplier"]));
            }
            set {
                this["HeaderSoftwareSupplier"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("16.041")]
        public string HeaderSoftwareVersion {
            get {
                return ((string)(this["HeaderSoftwareVersion"]));
            }
            set {
                this["HeaderSoftwareVersion"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("E:\\cert\\client-certificate.p12")]
        public string CertificateFilePath {
            get {
                return ((string)(this["CertificateFilePath"]));
            }
            set {
                this["CertificateFilePath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<private-key-password>")]
        public string PrivateKeyPassword {
            get {
                return ((string)(this["PrivateKeyPassword"]));
            }
            set {
                this["PrivateKeyPassword"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<login-id>")]
        public string HeaderLoginID {
            get {
                return ((string)(this["HeaderLoginID"]));
            }
            set {
                this["HeaderLoginID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<header-password>")]
        public string HeaderPassword {
            get {
                return ((string)(this["HeaderPassword"]));
            }
            set {
                this["HeaderPassword"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<user-id>")]
        public string HeaderUserID {
            get {
                return ((string)(this["HeaderUserID"]));
            }
            set {
                this["HeaderUserID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://ws-single-transactions-prod-ro.nmvs.eu:8443/WS_SINGLE_TRANSACTIONS_V1/SinglePackServiceV40")]
        public string SinglePackServicesEndPoint {
            get {
                return ((string)(this["SinglePackServicesEndPoint"]));
            }
            set {
                this["SinglePackServicesEndPoint"] = value;
            }
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
    }
}
