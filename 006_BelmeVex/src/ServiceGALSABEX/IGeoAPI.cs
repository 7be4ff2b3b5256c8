namespace BelmeVex.ServiceGALSABEX {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LabelType", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    public enum LabelType : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZPL = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EPL = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DATA = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDF = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LabelsType", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    public enum LabelsType : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZPL = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EPL = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDF = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceGALSABEX.IGeoAPI")]
    public interface IGeoAPI {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/DeleteParcelByParcelno", ReplyAction="http://tempuri.org/IGeoAPI/DeleteParcelByParcelnoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/DeleteParcelByParcelnoFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        DeleteParcelByParcelnoVO[] DeleteParcelByParcelno(string login, string password, string[] parcelno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/DeleteParcelByParcelno", ReplyAction="http://tempuri.org/IGeoAPI/DeleteParcelByParcelnoResponse")]
        System.Threading.Tasks.Task<DeleteParcelByParcelnoVO[]> DeleteParcelByParcelnoAsync(string login, string password, string[] parcelno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/DeletePickup", ReplyAction="http://tempuri.org/IGeoAPI/DeletePickupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/DeletePickupFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        PickupResultVO[] DeletePickup(string login, string password, string[] deleteList);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/DeletePickup", ReplyAction="http://tempuri.org/IGeoAPI/DeletePickupResponse")]
        System.Threading.Tasks.Task<PickupResultVO[]> DeletePickupAsync(string login, string password, string[] deleteList);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetCountries", ReplyAction="http://tempuri.org/IGeoAPI/GetCountriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetCountriesFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        CountryVO[] GetCountries(string login, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetCountries", ReplyAction="http://tempuri.org/IGeoAPI/GetCountriesResponse")]
        System.Threading.Tasks.Task<CountryVO[]> GetCountriesAsync(string login, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetCustomerAddresses", ReplyAction="http://tempuri.org/IGeoAPI/GetCustomerAddressesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetCustomerAddressesFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        CustomerAddressVO[] GetCustomerAddresses(string login, string password, string ID_Customer, string customerDSW);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetCustomerAddresses", ReplyAction="http://tempuri.org/IGeoAPI/GetCustomerAddressesResponse")]
        System.Threading.Tasks.Task<CustomerAddressVO[]> GetCustomerAddressesAsync(string login, string password, string ID_Customer, string customerDSW);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetCustomerDSW", ReplyAction="http://tempuri.org/IGeoAPI/GetCustomerDSWResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetCustomerDSWFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        CustomerDSWVO[] GetCustomerDSW(string login, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetCustomerDSW", ReplyAction="http://tempuri.org/IGeoAPI/GetCustomerDSWResponse")]
        System.Threading.Tasks.Task<CustomerDSWVO[]> GetCustomerDSWAsync(string login, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetCustomerParcels", ReplyAction="http://tempuri.org/IGeoAPI/GetCustomerParcelsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetCustomerParcelsFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        ParcelVO[] GetCustomerParcels(string login, string password, string dateFrom, string dateTo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetCustomerParcels", ReplyAction="http://tempuri.org/IGeoAPI/GetCustomerParcelsResponse")]
        System.Threading.Tasks.Task<ParcelVO[]> GetCustomerParcelsAsync(string login, string password, string dateFrom, string dateTo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetLabel", ReplyAction="http://tempuri.org/IGeoAPI/GetLabelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetLabelFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        LabelVO[] GetLabel(string login, string password, BelmeVex.ServiceGALSABEX.LabelType type, string[] parcelno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetLabel", ReplyAction="http://tempuri.org/IGeoAPI/GetLabelResponse")]
        System.Threading.Tasks.Task<LabelVO[]> GetLabelAsync(string login, string password, BelmeVex.ServiceGALSABEX.LabelType type, string[] parcelno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetLabels", ReplyAction="http://tempuri.org/IGeoAPI/GetLabelsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetLabelsFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        LabelsVO[] GetLabels(string login, string password, BelmeVex.ServiceGALSABEX.LabelsType type, string[] parcelno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetLabels", ReplyAction="http://tempuri.org/IGeoAPI/GetLabelsResponse")]
        System.Threading.Tasks.Task<LabelsVO[]> GetLabelsAsync(string login, string password, BelmeVex.ServiceGALSABEX.LabelsType type, string[] parcelno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetPickupPlaces", ReplyAction="http://tempuri.org/IGeoAPI/GetPickupPlacesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetPickupPlacesFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        PickupPlaceVO[] GetPickupPlaces(string login, string password, string country);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetPickupPlaces", ReplyAction="http://tempuri.org/IGeoAPI/GetPickupPlacesResponse")]
        System.Threading.Tasks.Task<PickupPlaceVO[]> GetPickupPlacesAsync(string login, string password, string country);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetPickupStatus", ReplyAction="http://tempuri.org/IGeoAPI/GetPickupStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetPickupStatusFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        PickupStatusVO[] GetPickupStatus(string login, string password, string[] statusList);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetPickupStatus", ReplyAction="http://tempuri.org/IGeoAPI/GetPickupStatusResponse")]
        System.Threading.Tasks.Task<PickupStatusVO[]> GetPickupStatusAsync(string login, string password, string[] statusList);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetPostalValidation", ReplyAction="http://tempuri.org/IGeoAPI/GetPostalValidationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetPostalValidationFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        RouteDetailVO[] GetPostalValidation(string login, string password, string country, string postal);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetPostalValidation", ReplyAction="http://tempuri.org/IGeoAPI/GetPostalValidationResponse")]
        System.Threading.Tasks.Task<RouteDetailVO[]> GetPostalValidationAsync(string login, string password, string country, string postal);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetServiceAndCountryValidation", ReplyAction="http://tempuri.org/IGeoAPI/GetServiceAndCountryValidationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetServiceAndCountryValidationFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        RouteDetailVO[] GetServiceAndCountryValidation(string login, string password, string country, string postal, Validation_Service_CombinationVO vsc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetServiceAndCountryValidation", ReplyAction="http://tempuri.org/IGeoAPI/GetServiceAndCountryValidationResponse")]
        System.Threading.Tasks.Task<RouteDetailVO[]> GetServiceAndCountryValidationAsync(string login, string password, string country, string postal, Validation_Service_CombinationVO vsc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetServiceCountryCombinations", ReplyAction="http://tempuri.org/IGeoAPI/GetServiceCountryCombinationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetServiceCountryCombinationsFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        ServiceCountryCombinationVO[] GetServiceCountryCombinations(string login, string password, string country);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetServiceCountryCombinations", ReplyAction="http://tempuri.org/IGeoAPI/GetServiceCountryCombinationsResponse")]
        System.Threading.Tasks.Task<ServiceCountryCombinationVO[]> GetServiceCountryCombinationsAsync(string login, string password, string country);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetServices", ReplyAction="http://tempuri.org/IGeoAPI/GetServicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetServicesFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        ServiceVO[] GetServices(string login, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetServices", ReplyAction="http://tempuri.org/IGeoAPI/GetServicesResponse")]
        System.Threading.Tasks.Task<ServiceVO[]> GetServicesAsync(string login, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetShipmentDetailByParcelno", ReplyAction="http://tempuri.org/IGeoAPI/GetShipmentDetailByParcelnoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetShipmentDetailByParcelnoFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        ShipmentDetailVO[] GetShipmentDetailByParcelno(string login, string password, string[] parcelno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetShipmentDetailByParcelno", ReplyAction="http://tempuri.org/IGeoAPI/GetShipmentDetailByParcelnoResponse")]
        System.Threading.Tasks.Task<ShipmentDetailVO[]> GetShipmentDetailByParcelnoAsync(string login, string password, string[] parcelno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetShipmentDetailByParcelnoArchives", ReplyAction="http://tempuri.org/IGeoAPI/GetShipmentDetailByParcelnoArchivesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetShipmentDetailByParcelnoArchivesFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        ShipmentDetailVO[] GetShipmentDetailByParcelnoArchives(string login, string password, string[] parcelno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetShipmentDetailByParcelnoArchives", ReplyAction="http://tempuri.org/IGeoAPI/GetShipmentDetailByParcelnoArchivesResponse")]
        System.Threading.Tasks.Task<ShipmentDetailVO[]> GetShipmentDetailByParcelnoArchivesAsync(string login, string password, string[] parcelno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetTrackingByParcelno", ReplyAction="http://tempuri.org/IGeoAPI/GetTrackingByParcelnoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/GetTrackingByParcelnoFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        TrackingDetailVO[] GetTrackingByParcelno(string login, string password, string[] parcelno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/GetTrackingByParcelno", ReplyAction="http://tempuri.org/IGeoAPI/GetTrackingByParcelnoResponse")]
        System.Threading.Tasks.Task<TrackingDetailVO[]> GetTrackingByParcelnoAsync(string login, string password, string[] parcelno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/NewPickup", ReplyAction="http://tempuri.org/IGeoAPI/NewPickupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/NewPickupFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        PickupResultVO[] NewPickup(string login, string password, NewPickupVO orderList);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/NewPickup", ReplyAction="http://tempuri.org/IGeoAPI/NewPickupResponse")]
        System.Threading.Tasks.Task<PickupResultVO[]> NewPickupAsync(string login, string password, NewPickupVO orderList);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/NewShipment", ReplyAction="http://tempuri.org/IGeoAPI/NewShipmentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceGALSABEX.FaultMessage), Action="http://tempuri.org/IGeoAPI/NewShipmentFaultMessageFault", Name="FaultMessage", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
        NewShipmentResultVO[] NewShipment(string login, string password, NewShipmentVO[] _ShipmentDetailVO);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGeoAPI/NewShipment", ReplyAction="http://tempuri.org/IGeoAPI/NewShipmentResponse")]
        System.Threading.Tasks.Task<NewShipmentResultVO[]> NewShipmentAsync(string login, string password, NewShipmentVO[] _ShipmentDetailVO);
    }
}
