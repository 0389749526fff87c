namespace MelraRa.Car.Components.WebService_Car {
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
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
