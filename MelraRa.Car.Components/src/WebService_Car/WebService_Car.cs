#pragma warning disable 1591

namespace MelraRa.Car.Components.WebService_Car {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public class SecuritySoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string invokeUserNameField;
        
        private string invokeUserPwdField;
        
        private System.Xml.XmlAttribute[] anyAttrField;

        /// <remarks/>
        public string InvokeUserName {
            get {
                return this.invokeUserNameField;
            }
            set {
                this.invokeUserNameField = value;
            }
        }
        
        /// <remarks/>
        public string InvokeUserPwd {
            get {
                return this.invokeUserPwdField;
            }
            set {
                this.invokeUserPwdField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Car_RechargeMoney_TimesListEnt {
        
        private int idField;
        
        private int business_Info_IDField;
        
        private int user_RechargeMoneyIDField;
        
        private int productIDField;
        
        private string productNameField;
        
        private int consumeTimesField;
        
        private int consumeTimesUsableField;
        
        private string costPriceField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int Business_Info_ID {
            get {
                return this.business_Info_IDField;
            }
            set {
                this.business_Info_IDField = value;
            }
        }
        
        /// <remarks/>
        public int User_RechargeMoneyID {
            get {
                return this.user_RechargeMoneyIDField;
            }
            set {
                this.user_RechargeMoneyIDField = value;
            }
        }
        
        /// <remarks/>
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        public int ConsumeTimes {
            get {
                return this.consumeTimesField;
            }
            set {
                this.consumeTimesField = value;
            }
        }
        
        /// <remarks/>
        public int ConsumeTimesUsable {
            get {
                return this.consumeTimesUsableField;
            }
            set {
                this.consumeTimesUsableField = value;
            }
        }
        
        /// <remarks/>
        public string CostPrice {
            get {
                return this.costPriceField;
            }
            set {
                this.costPriceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Car_RechargeMoneyEnt {
        
        private int idField;
        
        private int business_Info_IDField;
        
        private int user_RechargeMoneyIDField;
        
        private string melraRa_IDField;
        
        private string rechargeMoneyField;
        
        private string rechargeMoneyAvailableField;
        
        private object rechargeDateField;
        
        private string rechargeMemoField;
        
        private bool isTimesField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int Business_Info_ID {
            get {
                return this.business_Info_IDField;
            }
            set {
                this.business_Info_IDField = value;
            }
        }
        
        /// <remarks/>
        public int User_RechargeMoneyID {
            get {
                return this.user_RechargeMoneyIDField;
            }
            set {
                this.user_RechargeMoneyIDField = value;
            }
        }
        
        /// <remarks/>
        public string MelraRa_ID {
            get {
                return this.melraRa_IDField;
            }
            set {
                this.melraRa_IDField = value;
            }
        }
        
        /// <remarks/>
        public string RechargeMoney {
            get {
                return this.rechargeMoneyField;
            }
            set {
                this.rechargeMoneyField = value;
            }
        }
        
        /// <remarks/>
        public string RechargeMoneyAvailable {
            get {
                return this.rechargeMoneyAvailableField;
            }
            set {
                this.rechargeMoneyAvailableField = value;
            }
        }
        
        /// <remarks/>
        public object RechargeDate {
            get {
                return this.rechargeDateField;
            }
            set {
                this.rechargeDateField = value;
            }
        }
        
        /// <remarks/>
        public string RechargeMemo {
            get {
                return this.rechargeMemoField;
            }
            set {
                this.rechargeMemoField = value;
            }
        }
        
        /// <remarks/>
        public bool IsTimes {
            get {
                return this.isTimesField;
            }
            set {
                this.isTimesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Car_Order_ListEnt {
        
        private int idField;
        
        private int business_Info_IDField;
        
        private int order_IDField;
        
        private int productIDField;
        
        private string productNameField;
        
        private double quantityField;
        
        private string priceField;
        
        private double discountField;
        
        private string costPriceField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int Business_Info_ID {
            get {
                return this.business_Info_IDField;
            }
            set {
                this.business_Info_IDField = value;
            }
        }
        
        /// <remarks/>
        public int Order_ID {
            get {
                return this.order_IDField;
            }
            set {
                this.order_IDField = value;
            }
        }
        
        /// <remarks/>
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        public double Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public string Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public double Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        public string CostPrice {
            get {
                return this.costPriceField;
            }
            set {
                this.costPriceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Car_OrderEnt {
        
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
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int Business_Info_ID {
            get {
                return this.business_Info_IDField;
            }
            set {
                this.business_Info_IDField = value;
            }
        }
        
        /// <remarks/>
        public string MelraRa_ID {
            get {
                return this.melraRa_IDField;
            }
            set {
                this.melraRa_IDField = value;
            }
        }
        
        /// <remarks/>
        public string OrderSumMoney {
            get {
                return this.orderSumMoneyField;
            }
            set {
                this.orderSumMoneyField = value;
            }
        }
        
        /// <remarks/>
        public string PayMoney {
            get {
                return this.payMoneyField;
            }
            set {
                this.payMoneyField = value;
            }
        }
        
        /// <remarks/>
        public string PayMoneyCard {
            get {
                return this.payMoneyCardField;
            }
            set {
                this.payMoneyCardField = value;
            }
        }
        
        /// <remarks/>
        public string PayMoneyCash {
            get {
                return this.payMoneyCashField;
            }
            set {
                this.payMoneyCashField = value;
            }
        }
        
        /// <remarks/>
        public int OrderTimes {
            get {
                return this.orderTimesField;
            }
            set {
                this.orderTimesField = value;
            }
        }
        
        /// <remarks/>
        public int MemberPoints {
            get {
                return this.memberPointsField;
            }
            set {
                this.memberPointsField = value;
            }
        }
        
        /// <remarks/>
        public string OrderMemo {
            get {
                return this.orderMemoField;
            }
            set {
                this.orderMemoField = value;
            }
        }
        
        /// <remarks/>
        public object OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
            }
        }
        
        /// <remarks/>
        public int Order_ID {
            get {
                return this.order_IDField;
            }
            set {
                this.order_IDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Car_User_ListEnt {
        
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
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string MelraRaID {
            get {
                return this.melraRaIDField;
            }
            set {
                this.melraRaIDField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public bool Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        /// <remarks/>
        public int ClassID {
            get {
                return this.classIDField;
            }
            set {
                this.classIDField = value;
            }
        }
        
        /// <remarks/>
        public double Money {
            get {
                return this.moneyField;
            }
            set {
                this.moneyField = value;
            }
        }
        
        /// <remarks/>
        public int MemberPoints {
            get {
                return this.memberPointsField;
            }
            set {
                this.memberPointsField = value;
            }
        }
        
        /// <remarks/>
        public string Tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        /// <remarks/>
        public string MobileTel {
            get {
                return this.mobileTelField;
            }
            set {
                this.mobileTelField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public object Born {
            get {
                return this.bornField;
            }
            set {
                this.bornField = value;
            }
        }
        
        /// <remarks/>
        public string UserMemo {
            get {
                return this.userMemoField;
            }
            set {
                this.userMemoField = value;
            }
        }
        
        /// <remarks/>
        public string CarNo {
            get {
                return this.carNoField;
            }
            set {
                this.carNoField = value;
            }
        }
        
        /// <remarks/>
        public string CarBrand {
            get {
                return this.carBrandField;
            }
            set {
                this.carBrandField = value;
            }
        }
        
        /// <remarks/>
        public string CarItem {
            get {
                return this.carItemField;
            }
            set {
                this.carItemField = value;
            }
        }
        
        /// <remarks/>
        public string CarColor {
            get {
                return this.carColorField;
            }
            set {
                this.carColorField = value;
            }
        }
        
        /// <remarks/>
        public int CarKm {
            get {
                return this.carKmField;
            }
            set {
                this.carKmField = value;
            }
        }
        
        /// <remarks/>
        public object AddDate {
            get {
                return this.addDateField;
            }
            set {
                this.addDateField = value;
            }
        }
        
        /// <remarks/>
        public bool Disabled {
            get {
                return this.disabledField;
            }
            set {
                this.disabledField = value;
            }
        }
        
        /// <remarks/>
        public object UpdateTime {
            get {
                return this.updateTimeField;
            }
            set {
                this.updateTimeField = value;
            }
        }
        
        /// <remarks/>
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
