namespace BelmeVex.ServicePPL {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://myapi.ppl.cz/v1", ConfigurationName="ServicePPL.IMyApi2")]
    public interface IMyApi2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/CreatePackages", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/CreatePackagesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthenticationFault), Action="http://myapi.ppl.cz/v1/AuthenticationFault", Name="AuthenticationFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.ValidationFault), Action="http://myapi.ppl.cz/v1/ValidationFault", Name="ValidationFault")]
        CreatePackagesResult CreatePackages(AuthenticationData Auth, string CustomerUniqueImportId, string IntegrId, MyApiPackageIn[] Packages, ReturnChannelSettings ReturnChannel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/CreatePackageLabel", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/CreatePackageLabelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthenticationFault), Action="http://myapi.ppl.cz/v1/AuthenticationFault", Name="AuthenticationFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.ValidationFault), Action="http://myapi.ppl.cz/v1/ValidationFault", Name="ValidationFault")]
        CreatePackagesLabelsResult CreatePackageLabel(AuthenticationData Auth, string IntegrId, MyApiPackageIn2[] Packages, LabelReturnChannelSettings ReturnChannel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/GetCplResult", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/GetCplResultResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthenticationFault), Action="http://myapi.ppl.cz/v1/AuthenticationFault", Name="AuthenticationFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.ValidationFault), Action="http://myapi.ppl.cz/v1/ValidationFault", Name="ValidationFault")]
        CreatePackageLabelRequestResult GetCplResult(AuthenticationData Auth, int RequestId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/GetOrders", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/GetOrdersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthenticationFault), Action="http://myapi.ppl.cz/v1/AuthenticationFault", Name="AuthenticationFault")]
        GetOrdersResult GetOrders(AuthenticationData Auth, OrdersFilter Filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/GetPackages", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/GetPackagesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthenticationFault), Action="http://myapi.ppl.cz/v1/AuthenticationFault", Name="AuthenticationFault")]
        GetPackagesResult GetPackages(AuthenticationData Auth, PackagesFilter Filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/Login", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthenticationFault), Action="http://myapi.ppl.cz/v1/AuthenticationFault", Name="AuthenticationFault")]
        LoginResult Login(AuthenticationData Auth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/CreateOrders", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/CreateOrdersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthenticationFault), Action="http://myapi.ppl.cz/v1/AuthenticationFault", Name="AuthenticationFault")]
        CreateOrdersResult CreateOrders(AuthenticationData Auth, MyApiOrderIn[] Orders, ReturnChannelSettings ReturnChannel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/CreatePickupOrders", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/CreatePickupOrdersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthenticationFault), Action="http://myapi.ppl.cz/v1/AuthenticationFault", Name="AuthenticationFault")]
        CreatePickupOrdersResult CreatePickupOrders(AuthenticationData Auth, MyApiPickupOrderIn[] Orders, ReturnChannelSettings ReturnChannel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/GetCitiesRouting", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/GetCitiesRoutingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthenticationFault), Action="http://myapi.ppl.cz/v1/AuthenticationFault", Name="AuthenticationFault")]
        GetCitiesRoutingResult GetCitiesRouting(AuthenticationData Auth, CitiesRoutingFilter Filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/GetParcelShops", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/GetParcelShopsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        GetParcelShopsResult GetParcelShops(ParcelShopFilter Filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/Version", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/VersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        string Version();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/PartnerSaveStatuses", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/PartnerSaveStatusesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthenticationFault), Action="http://myapi.ppl.cz/v1/AuthenticationFault", Name="AuthenticationFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthorizationFault), Action="http://myapi.ppl.cz/v1/AuthorizationFault", Name="AuthorizationFault")]
        PartnerSaveStatusesResult PartnerSaveStatuses(AuthenticationData Auth, StatusData[] Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/SavePartners", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/SavePartnersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthenticationFault), Action="http://myapi.ppl.cz/v1/AuthenticationFault", Name="AuthenticationFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.AuthorizationFault), Action="http://myapi.ppl.cz/v1/AuthorizationFault", Name="AuthorizationFault")]
        SavePartnersResult SavePartners(AuthenticationData Auth, PartnerData Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/GetCodCurrency", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/GetCodCurrencyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        GetCodCurrencyResult GetCodCurrency();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/GetProductCountry", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/GetProductCountryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        GetProductCountryResult GetProductCountry(ProductCountryFilter Filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/SaveProductTransports", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/SaveProductTransportsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        bool SaveProductTransports(AuthenticationData Auth, MyApiCountryProducts[] CountryProducts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/GetPackProducts", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/GetPackProductsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        GetPackProductsResult GetPackProducts(PackProductFilter Filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/GetPackNumberRowTypes", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/GetPackNumberRowTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        GetPackNumberRowTypesResult GetPackNumberRowTypes(PackNumberRowTypeFilter Filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/GetNumberRange", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/GetNumberRangeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        GetNumberRangeResult GetNumberRange(AuthenticationData Auth, NumberRangeRequest[] NumberRanges);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/GetFreeRangeInfo", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/GetFreeRangeInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        GetFreeRangeInfoResult GetFreeRangeInfo(AuthenticationData Auth, string PptId, System.Nullable<int> integrId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/CancelOrder", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/CancelOrderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        CancelOrderResult CancelOrder(AuthenticationData Auth, MyApiCancelOrder Cancel, MyApiCancelOrderData OrderData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/CancelPackage", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/CancelPackageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        CancelPackageResult CancelPackage(AuthenticationData Auth, MyApiCancelPackage Cancel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/UpdatePackage", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/UpdatePackageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        UpdatePackageResult UpdatePackage(AuthenticationData Auth, MyApiUpdatePackage Update, MyApiUpdatePackageData UpdateData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/GetVersionInformation", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/GetVersionInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        GetVersionInformationResult GetVersionInformation(string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://myapi.ppl.cz/v1/IMyApi2/IsHealtly", ReplyAction="http://myapi.ppl.cz/v1/IMyApi2/IsHealtlyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServicePPL.GeneralFault), Action="http://myapi.ppl.cz/v1/GeneralFault", Name="GeneralFault")]
        string IsHealtly();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LabelFormat", Namespace="http://myapi.ppl.cz/v1")]
    public enum LabelFormat : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jpeg = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JP = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pdf = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PD = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zpl = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZP = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Epl = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EP = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderState", Namespace="http://myapi.ppl.cz/v1")]
    [System.FlagsAttribute()]
    public enum OrderState : long {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Created = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PickedUp = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotPickedUp = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Canceled = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageState", Namespace="http://myapi.ppl.cz/v1")]
    [System.FlagsAttribute()]
    public enum PackageState : long {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PickedUpFromSender = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliveredToParcelShop = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OutForDelivery = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivered = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotDelivered = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CodPaidDate = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BackToSender = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rejected = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DataShipment = 256,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartnerType", Namespace="http://myapi.ppl.cz/v1")]
    public enum PartnerType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParcelShop = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZabkaPoint = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdfPageSize", Namespace="http://myapi.ppl.cz/v1")]
    public enum PdfPageSize : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        A4 = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReturnChannel", Namespace="http://myapi.ppl.cz/v1")]
    public enum ReturnChannel : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ftp = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DirectResponse = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EM = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FT = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XM = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 7,
    }
}
