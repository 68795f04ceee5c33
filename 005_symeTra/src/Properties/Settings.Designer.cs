using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;

namespace symeTra.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string ApplicationVersion {
            get {
                return ((string)(this["ApplicationVersion"]));
            }
            set {
                this["ApplicationVersion"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point formPosition {
            get {
                return ((System.Drawing.Point)(this["formPosition"]));
            }
            set {
                this["formPosition"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Size formSize {
            get {
                return ((System.Drawing.Size)(this["formSize"]));
            }
            set {
                this["formSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public System.Windows.Forms.FormWindowState formWindowStart {
            get {
                return ((System.Windows.Forms.FormWindowState)(this["formWindowStart"]));
            }
            set {
                this["formWindowStart"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool autoAddExpenseCategories {
            get {
                return ((bool)(this["autoAddExpenseCategories"]));
            }
            set {
                this["autoAddExpenseCategories"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool autoAddRevenueCategories {
            get {
                return ((bool)(this["autoAddRevenueCategories"]));
            }
            set {
                this["autoAddRevenueCategories"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool autoAddInvoicingCategories {
            get {
                return ((bool)(this["autoAddInvoicingCategories"]));
            }
            set {
                this["autoAddInvoicingCategories"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool autoAddPurchasingCategories {
            get {
                return ((bool)(this["autoAddPurchasingCategories"]));
            }
            set {
                this["autoAddPurchasingCategories"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool autoAddUnitCategories {
            get {
                return ((bool)(this["autoAddUnitCategories"]));
            }
            set {
                this["autoAddUnitCategories"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string templatesLocation {
            get {
                return ((string)(this["templatesLocation"]));
            }
            set {
                this["templatesLocation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DefaultInvoice")]
        public string defaultInvoiceTemplate {
            get {
                return ((string)(this["defaultInvoiceTemplate"]));
            }
            set {
                this["defaultInvoiceTemplate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DefaultPurchase")]
        public string defaultPurchaseTemplate {
            get {
                return ((string)(this["defaultPurchaseTemplate"]));
            }
            set {
                this["defaultPurchaseTemplate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DefaultCredit")]
        public string defaultCreditTemplate {
            get {
                return ((string)(this["defaultCreditTemplate"]));
            }
            set {
                this["defaultCreditTemplate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long lastDepositBankAccount {
            get {
                return ((long)(this["lastDepositBankAccount"]));
            }
            set {
                this["lastDepositBankAccount"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int lastPaidByType {
            get {
                return ((int)(this["lastPaidByType"]));
            }
            set {
                this["lastPaidByType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long lastWithdrawalbankAccount {
            get {
                return ((long)(this["lastWithdrawalbankAccount"]));
            }
            set {
                this["lastWithdrawalbankAccount"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string databaseName {
            get {
                return ((string)(this["databaseName"]));
            }
            set {
                this["databaseName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mailServerName {
            get {
                return ((string)(this["mailServerName"]));
            }
            set {
                this["mailServerName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool useSSL {
            get {
                return ((bool)(this["useSSL"]));
            }
            set {
                this["useSSL"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string username {
            get {
                return ((string)(this["username"]));
            }
            set {
                this["username"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string password {
            get {
                return ((string)(this["password"]));
            }
            set {
                this["password"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25")]
        public int mailServerPort {
            get {
                return ((int)(this["mailServerPort"]));
            }
            set {
                this["mailServerPort"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Hi {ClientContactName}\r\nPlease find attached {ArticleDescription} for your review.\r\nThanks\r\n")]
        public string defaultEmailBodyText {
            get {
                return ((string)(this["defaultEmailBodyText"]));
            }
            set {
                this["defaultEmailBodyText"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultEmailFromAddress {
            get {
                return ((string)(this["defaultEmailFromAddress"]));
            }
            set {
                this["defaultEmailFromAddress"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool useContainsAutoSuggestMode {
            get {
                return ((bool)(this["useContainsAutoSuggestMode"]));
            }
            set {
                this["useContainsAutoSuggestMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultPurchasingTaxCode {
            get {
                return ((string)(this["defaultPurchasingTaxCode"]));
            }
            set {
                this["defaultPurchasingTaxCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultInvoicingTaxCode {
            get {
                return ((string)(this["defaultInvoicingTaxCode"]));
            }
            set {
                this["defaultInvoicingTaxCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultExpenseTaxCode {
            get {
                return ((string)(this["defaultExpenseTaxCode"]));
            }
            set {
                this["defaultExpenseTaxCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultRevenueTaxCode {
            get {
                return ((string)(this["defaultRevenueTaxCode"]));
            }
            set {
                this["defaultRevenueTaxCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Suburb")]
        public string lblSuburb {
            get {
                return ((string)(this["lblSuburb"]));
            }
            set {
                this["lblSuburb"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("State")]
        public string lblState {
            get {
                return ((string)(this["lblState"]));
            }
            set {
                this["lblState"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Postcode")]
        public string lblPostCode {
            get {
                return ((string)(this["lblPostCode"]));
            }
            set {
                this["lblPostCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string activationCode {
            get {
                return ((string)(this["activationCode"]));
            }
            set {
                this["activationCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int minimumMinuteBlock {
            get {
                return ((int)(this["minimumMinuteBlock"]));
            }
            set {
                this["minimumMinuteBlock"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int dashboardTile1 {
            get {
                return ((int)(this["dashboardTile1"]));
            }
            set {
                this["dashboardTile1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int dashboardTile2 {
            get {
                return ((int)(this["dashboardTile2"]));
            }
            set {
                this["dashboardTile2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int dashboardTile3 {
            get {
                return ((int)(this["dashboardTile3"]));
            }
            set {
                this["dashboardTile3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool showDashboardAtStartup {
            get {
                return ((bool)(this["showDashboardAtStartup"]));
            }
            set {
                this["showDashboardAtStartup"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int dashboardTile4 {
            get {
                return ((int)(this["dashboardTile4"]));
            }
            set {
                this["dashboardTile4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int dashboardTile5 {
            get {
                return ((int)(this["dashboardTile5"]));
            }
            set {
                this["dashboardTile5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int dashboardTile6 {
            get {
                return ((int)(this["dashboardTile6"]));
            }
            set {
                this["dashboardTile6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool multiuser {
            get {
                return ((bool)(this["multiuser"]));
            }
            set {
                this["multiuser"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("symeTra")]
        public string defaultStyle {
            get {
                return ((string)(this["defaultStyle"]));
            }
            set {
                this["defaultStyle"] = value;
            }
        }
    }
}
