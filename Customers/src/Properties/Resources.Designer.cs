namespace ObdaRex.Customers.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ObdaRex.Customers.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AdvancedMenu {
            get {
                return ResourceManager.GetString("AdvancedMenu", resourceCulture);
            }
        }

        internal static string BankName {
            get {
                return ResourceManager.GetString("BankName", resourceCulture);
            }
        }

        internal static string CEILING_COLOR {
            get {
                return ResourceManager.GetString("CEILING_COLOR", resourceCulture);
            }
        }

        internal static string ConvertBondMenu {
            get {
                return ResourceManager.GetString("ConvertBondMenu", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Customers_16x16 {
            get {
                object obj = ResourceManager.GetObject("Customers_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Customers_32x32 {
            get {
                object obj = ResourceManager.GetObject("Customers_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string DOWN_COLOR {
            get {
                return ResourceManager.GetString("DOWN_COLOR", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap download {
            get {
                object obj = ResourceManager.GetObject("download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string FLOOR_COLOR {
            get {
                return ResourceManager.GetString("FLOOR_COLOR", resourceCulture);
            }
        }

        internal static string HomeScreen {
            get {
                return ResourceManager.GetString("HomeScreen", resourceCulture);
            }
        }

        internal static string INQUERY_LOAN {
            get {
                return ResourceManager.GetString("INQUERY_LOAN", resourceCulture);
            }
        }

        internal static string INQUERY_ORDER_HISTORY {
            get {
                return ResourceManager.GetString("INQUERY_ORDER_HISTORY", resourceCulture);
            }
        }

        internal static string InqueryAdvancedMenu {
            get {
                return ResourceManager.GetString("InqueryAdvancedMenu", resourceCulture);
            }
        }

        internal static string InqueryBalanceMenu {
            get {
                return ResourceManager.GetString("InqueryBalanceMenu", resourceCulture);
            }
        }

        internal static string InqueryMenu {
            get {
                return ResourceManager.GetString("InqueryMenu", resourceCulture);
            }
        }

        internal static string InqueryRightMenu {
            get {
                return ResourceManager.GetString("InqueryRightMenu", resourceCulture);
            }
        }

        internal static string InquerySymbolMenu {
            get {
                return ResourceManager.GetString("InquerySymbolMenu", resourceCulture);
            }
        }

        internal static string InqueryTermDeposit {
            get {
                return ResourceManager.GetString("InqueryTermDeposit", resourceCulture);
            }
        }

        internal static string InqueryTransactionListMenu {
            get {
                return ResourceManager.GetString("InqueryTransactionListMenu", resourceCulture);
            }
        }

        internal static string InqueryTransferMenu {
            get {
                return ResourceManager.GetString("InqueryTransferMenu", resourceCulture);
            }
        }

        internal static string MessageDateTime {
            get {
                return ResourceManager.GetString("MessageDateTime", resourceCulture);
            }
        }

        internal static string MortageMenu {
            get {
                return ResourceManager.GetString("MortageMenu", resourceCulture);
            }
        }

        internal static string NavBarAccountInfo {
            get {
                return ResourceManager.GetString("NavBarAccountInfo", resourceCulture);
            }
        }

        internal static string NavBarGroupCaption {
            get {
                return ResourceManager.GetString("NavBarGroupCaption", resourceCulture);
            }
        }

        internal static string NavBarRight {
            get {
                return ResourceManager.GetString("NavBarRight", resourceCulture);
            }
        }

        internal static string NavBarTransfer {
            get {
                return ResourceManager.GetString("NavBarTransfer", resourceCulture);
            }
        }

        internal static string NO_CHANGE_COLOR {
            get {
                return ResourceManager.GetString("NO_CHANGE_COLOR", resourceCulture);
            }
        }

        internal static string NullString {
            get {
                return ResourceManager.GetString("NullString", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap recycle_20x20 {
            get {
                object obj = ResourceManager.GetObject("recycle_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string RightMenu {
            get {
                return ResourceManager.GetString("RightMenu", resourceCulture);
            }
        }

        internal static string RootMenu {
            get {
                return ResourceManager.GetString("RootMenu", resourceCulture);
            }
        }

        internal static string TermDepositMenu {
            get {
                return ResourceManager.GetString("TermDepositMenu", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap TooltipDisable {
            get {
                object obj = ResourceManager.GetObject("TooltipDisable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string TransferByIdCodeMenu {
            get {
                return ResourceManager.GetString("TransferByIdCodeMenu", resourceCulture);
            }
        }

        internal static string TransferInternalMenu {
            get {
                return ResourceManager.GetString("TransferInternalMenu", resourceCulture);
            }
        }

        internal static string TransferMenu {
            get {
                return ResourceManager.GetString("TransferMenu", resourceCulture);
            }
        }

        internal static string TransferToBankMenu {
            get {
                return ResourceManager.GetString("TransferToBankMenu", resourceCulture);
            }
        }

        internal static byte[] TransLog {
            get {
                object obj = ResourceManager.GetObject("TransLog", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static string UP_COLOR {
            get {
                return ResourceManager.GetString("UP_COLOR", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Users {
            get {
                object obj = ResourceManager.GetObject("Users", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
