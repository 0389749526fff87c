namespace MelraRa.Car.Components.WebReference {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class SecuritySoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string invokeUserNameField;
        
        private string invokeUserPwdField;
        
        private System.Xml.XmlAttribute[] anyAttrField;

        public string InvokeUserName {
            get {
                return this.invokeUserNameField;
            }
            set {
                this.invokeUserNameField = value;
            }
        }
        
        public string InvokeUserPwd {
            get {
                return this.invokeUserPwdField;
            }
            set {
                this.invokeUserPwdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Car_RechargeMoney_TimesListEnt {
        
        private int idField;
        
        private int business_Info_IDField;
        
        private int user_RechargeMoneyIDField;
        
        private int productIDField;
        
        private string productNameField;
        
        private int consumeTimesField;
        
        private int consumeTimesUsableField;
        
        private string costPriceField;

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int Business_Info_ID {
            get {
                return this.business_Info_IDField;
            }
            set {
                this.business_Info_IDField = value;
            }
        }
        
        public int User_RechargeMoneyID {
            get {
                return this.user_RechargeMoneyIDField;
            }
            set {
                this.user_RechargeMoneyIDField = value;
            }
        }
        
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        public int ConsumeTimes {
            get {
                return this.consumeTimesField;
            }
            set {
                this.consumeTimesField = value;
            }
        }
        
        public int ConsumeTimesUsable {
            get {
                return this.consumeTimesUsableField;
            }
            set {
                this.consumeTimesUsableField = value;
            }
        }
        
        public string CostPrice {
            get {
                return this.costPriceField;
            }
            set {
                this.costPriceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Car_RechargeMoneyEnt {
        
        private int idField;
        
        private int business_Info_IDField;
        
        private int user_RechargeMoneyIDField;
        
        private string melraRa_IDField;
        
        private string rechargeMoneyField;
        
        private string rechargeMoneyAvailableField;
        
        private object rechargeDateField;
        
        private string rechargeMemoField;
        
        private bool isTimesField;

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int Business_Info_ID {
            get {
                return this.business_Info_IDField;
            }
            set {
                this.business_Info_IDField = value;
            }
        }
        
        public int User_RechargeMoneyID {
            get {
                return this.user_RechargeMoneyIDField;
            }
            set {
                this.user_RechargeMoneyIDField = value;
            }
        }
        
        public string MelraRa_ID {
            get {
                return this.melraRa_IDField;
            }
            set {
                this.melraRa_IDField = value;
            }
        }
        
        public string RechargeMoney {
            get {
                return this.rechargeMoneyField;
            }
            set {
                this.rechargeMoneyField = value;
            }
        }
        
        public string RechargeMoneyAvailable {
            get {
                return this.rechargeMoneyAvailableField;
            }
            set {
                this.rechargeMoneyAvailableField = value;
            }
        }
        
        public object RechargeDate {
            get {
                return this.rechargeDateField;
            }
            set {
                this.rechargeDateField = value;
            }
        }
        
        public string RechargeMemo {
            get {
                return this.rechargeMemoField;
            }
            set {
                this.rechargeMemoField = value;
            }
        }
        
        public bool IsTimes {
            get {
                return this.isTimesField;
            }
            set {
                this.isTimesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Car_Order_ListEnt {
        
        private int idField;
        
        private int business_Info_IDField;
        
        private int order_IDField;
        
        private int productIDField;
        
        private string productNameField;
        
        private double quantityField;
        
        private string priceField;
        
        private double discountField;
        
        private string costPriceField;

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int Business_Info_ID {
            get {
                return this.business_Info_IDField;
            }
            set {
                this.business_Info_IDField = value;
            }
        }
        
        public int Order_ID {
            get {
                return this.order_IDField;
            }
            set {
                this.order_IDField = value;
            }
        }
        
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        public double Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public string Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public double Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        public string CostPrice {
            get {
                return this.costPriceField;
            }
            set {
                this.costPriceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Car_OrderEnt {
        
        private int idField;
        
        private int business_Info_IDField;
        
        private string melraRa_IDField;
        
        private string orderSumMoneyField;
        
        private string payMoneyField;
        
        private string payMoneyCardField;
        
        private string payMoneyCashField;
        
        private int orderTimesField;
        
        private int memberPointsField;
        
        private string orderMemoField;
        
        private object orderDateField;
        
        private int order_IDField;

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int Business_Info_ID {
            get {
                return this.business_Info_IDField;
            }
            set {
                this.business_Info_IDField = value;
            }
        }
        
        public string MelraRa_ID {
            get {
                return this.melraRa_IDField;
            }
            set {
                this.melraRa_IDField = value;
            }
        }
        
        public string OrderSumMoney {
            get {
                return this.orderSumMoneyField;
            }
            set {
                this.orderSumMoneyField = value;
            }
        }
        
        public string PayMoney {
            get {
                return this.payMoneyField;
            }
            set {
                this.payMoneyField = value;
            }
        }
        
        public string PayMoneyCard {
            get {
                return this.payMoneyCardField;
            }
            set {
                this.payMoneyCardField = value;
            }
        }
        
        public string PayMoneyCash {
            get {
                return this.payMoneyCashField;
            }
            set {
                this.payMoneyCashField = value;
            }
        }
        
        public int OrderTimes {
            get {
                return this.orderTimesField;
            }
            set {
                this.orderTimesField = value;
            }
        }
        
        public int MemberPoints {
            get {
                return this.memberPointsField;
            }
            set {
                this.memberPointsField = value;
            }
        }
        
        public string OrderMemo {
            get {
                return this.orderMemoField;
            }
            set {
                this.orderMemoField = value;
            }
        }
        
        public object OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
            }
        }
        
        public int Order_ID {
            get {
                return this.order_IDField;
            }
            set {
                this.order_IDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Car_User_ListEnt {
        
        private int idField;
        
        private string melraRaIDField;
        
        private string userNameField;
        
        private bool sexField;
        
        private int classIDField;
        
        private double moneyField;
        
        private int memberPointsField;
        
        private string telField;
        
        private string mobileTelField;
        
        private string emailField;
        
        private string addressField;
        
        private object bornField;
        
        private string userMemoField;
        
        private string carNoField;
        
        private string carBrandField;
        
        private string carItemField;
        
        private string carColorField;
        
        private int carKmField;
        
        private object addDateField;
        
        private bool disabledField;
        
        private object updateTimeField;
        
        private bool isUploadToServerField;

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string MelraRaID {
            get {
                return this.melraRaIDField;
            }
            set {
                this.melraRaIDField = value;
            }
        }
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public bool Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        public int ClassID {
            get {
                return this.classIDField;
            }
            set {
                this.classIDField = value;
            }
        }
        
        public double Money {
            get {
                return this.moneyField;
            }
            set {
                this.moneyField = value;
            }
        }
        
        public int MemberPoints {
            get {
                return this.memberPointsField;
            }
            set {
                this.memberPointsField = value;
            }
        }
        
        public string Tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        public string MobileTel {
            get {
                return this.mobileTelField;
            }
            set {
                this.mobileTelField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public object Born {
            get {
                return this.bornField;
            }
            set {
                this.bornField = value;
            }
        }
        
        public string UserMemo {
            get {
                return this.userMemoField;
            }
            set {
                this.userMemoField = value;
            }
        }
        
        public string CarNo {
            get {
                return this.carNoField;
            }
            set {
                this.carNoField = value;
            }
        }
        
        public string CarBrand {
            get {
                return this.carBrandField;
            }
            set {
                this.carBrandField = value;
            }
        }
        
        public string CarItem {
            get {
                return this.carItemField;
            }
            set {
                this.carItemField = value;
            }
        }
        
        public string CarColor {
            get {
                return this.carColorField;
            }
            set {
                this.carColorField = value;
            }
        }
        
        public int CarKm {
            get {
                return this.carKmField;
            }
            set {
                this.carKmField = value;
            }
        }
        
        public object AddDate {
            get {
                return this.addDateField;
            }
            set {
                this.addDateField = value;
            }
        }
        
        public bool Disabled {
            get {
                return this.disabledField;
            }
            set {
                this.disabledField = value;
            }
        }
        
        public object UpdateTime {
            get {
                return this.updateTimeField;
            }
            set {
                this.updateTimeField = value;
            }
        }
        
        public bool IsUploadToServer {
            get {
                return this.isUploadToServerField;
            }
            set {
                this.isUploadToServerField = value;
            }
        }
    }
}

namespace MelraRa.Car.Components.WebReference {
    using System.Web.Services;
    using System.Xml.Serialization;
    using MelraRa.Car.Components.WebService_Car;
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void UpdateApkVersionCompletedEventHandler(object sender, UpdateApkVersionCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetVersionCompletedEventHandler(object sender, GetVersionCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void UpdateIOSVersionCompletedEventHandler(object sender, UpdateIOSVersionCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void UpdateUserModelCompletedEventHandler(object sender, UpdateUserModelCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void UserLoginCompletedEventHandler(object sender, UserLoginCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void SearchotalPointsCompletedEventHandler(object sender, SearchotalPointsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void UpdatePwdCompletedEventHandler(object sender, UpdatePwdCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void ForgetPwdCompletedEventHandler(object sender, ForgetPwdCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetCityCompletedEventHandler(object sender, GetCityCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetUserInfoCompletedEventHandler(object sender, GetUserInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void Upload_OrderListCompletedEventHandler(object sender, Upload_OrderListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void Upload_OrderCompletedEventHandler(object sender, Upload_OrderCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetActiveListCompletedEventHandler(object sender, GetActiveListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void SearchOrdersCompletedEventHandler(object sender, SearchOrdersCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetMaxOrderDateCompletedEventHandler(object sender, GetMaxOrderDateCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void RegistrationCompletedEventHandler(object sender, RegistrationCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetAreacodeCompletedEventHandler(object sender, GetAreacodeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetProvinceCompletedEventHandler(object sender, GetProvinceCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void Shop_LoginVaildationCompletedEventHandler(object sender, Shop_LoginVaildationCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetShopListByLoginAccountCompletedEventHandler(object sender, GetShopListByLoginAccountCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void AddRechargeMoneyCompletedEventHandler(object sender, AddRechargeMoneyCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void SearchRechargeCompletedEventHandler(object sender, SearchRechargeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetMaxRechargeMoneyDateCompletedEventHandler(object sender, GetMaxRechargeMoneyDateCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void Upload_User_RechargeMoney_TimesListCompletedEventHandler(object sender, Upload_User_RechargeMoney_TimesListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void Upload_User_RechargeMoneyCompletedEventHandler(object sender, Upload_User_RechargeMoneyCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void UpdateEvaluateCompletedEventHandler(object sender, UpdateEvaluateCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetEvaluateListCompletedEventHandler(object sender, GetEvaluateListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void AddEvaluateCompletedEventHandler(object sender, AddEvaluateCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetEvaluateCompletedEventHandler(object sender, GetEvaluateCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void RegistraCommonCompletedEventHandler(object sender, RegistraCommonCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void Upload_UserListCompletedEventHandler(object sender, Upload_UserListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void Upload_UserListByMobileCompletedEventHandler(object sender, Upload_UserListByMobileCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void SearchOderDetailCompletedEventHandler(object sender, SearchOderDetailCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void Upload_OrderDelCompletedEventHandler(object sender, Upload_OrderDelCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void AddProductCompletedEventHandler(object sender, AddProductCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetMaxProductIdCompletedEventHandler(object sender, GetMaxProductIdCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void AddOrderCompletedEventHandler(object sender, AddOrderCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetBusinessInfoListCompletedEventHandler(object sender, GetBusinessInfoListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetBusinessDetailCompletedEventHandler(object sender, GetBusinessDetailCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetNearBusinessCompletedEventHandler(object sender, GetNearBusinessCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.18408")]
    public delegate void AddProposalCompletedEventHandler(object sender, AddProposalCompletedEventArgs e);
}
