namespace BelmeVex.ServiceGALSABEX {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GeoAPIClient : System.ServiceModel.ClientBase<IGeoAPI>, IGeoAPI {
        
        public GeoAPIClient() {
        }
        
        public GeoAPIClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GeoAPIClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public GeoAPIClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public GeoAPIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public DeleteParcelByParcelnoVO[] DeleteParcelByParcelno(string login, string password, string[] parcelno) {
            return base.Channel.DeleteParcelByParcelno(login, password, parcelno);
        }
        
        public System.Threading.Tasks.Task<DeleteParcelByParcelnoVO[]> DeleteParcelByParcelnoAsync(string login, string password, string[] parcelno) {
            return base.Channel.DeleteParcelByParcelnoAsync(login, password, parcelno);
        }
        
        public PickupResultVO[] DeletePickup(string login, string password, string[] deleteList) {
            return base.Channel.DeletePickup(login, password, deleteList);
        }
        
        public System.Threading.Tasks.Task<PickupResultVO[]> DeletePickupAsync(string login, string password, string[] deleteList) {
            return base.Channel.DeletePickupAsync(login, password, deleteList);
        }
        
        public CountryVO[] GetCountries(string login, string password) {
            return base.Channel.GetCountries(login, password);
        }
        
        public System.Threading.Tasks.Task<CountryVO[]> GetCountriesAsync(string login, string password) {
            return base.Channel.GetCountriesAsync(login, password);
        }
        
        public CustomerAddressVO[] GetCustomerAddresses(string login, string password, string ID_Customer, string customerDSW) {
            return base.Channel.GetCustomerAddresses(login, password, ID_Customer, customerDSW);
        }
        
        public System.Threading.Tasks.Task<CustomerAddressVO[]> GetCustomerAddressesAsync(string login, string password, string ID_Customer, string customerDSW) {
            return base.Channel.GetCustomerAddressesAsync(login, password, ID_Customer, customerDSW);
        }
        
        public CustomerDSWVO[] GetCustomerDSW(string login, string password) {
            return base.Channel.GetCustomerDSW(login, password);
        }
        
        public System.Threading.Tasks.Task<CustomerDSWVO[]> GetCustomerDSWAsync(string login, string password) {
            return base.Channel.GetCustomerDSWAsync(login, password);
        }
        
        public ParcelVO[] GetCustomerParcels(string login, string password, string dateFrom, string dateTo) {
            return base.Channel.GetCustomerParcels(login, password, dateFrom, dateTo);
        }
        
        public System.Threading.Tasks.Task<ParcelVO[]> GetCustomerParcelsAsync(string login, string password, string dateFrom, string dateTo) {
            return base.Channel.GetCustomerParcelsAsync(login, password, dateFrom, dateTo);
        }
        
        public LabelVO[] GetLabel(string login, string password, LabelType type, string[] parcelno) {
            return base.Channel.GetLabel(login, password, type, parcelno);
        }
        
        public System.Threading.Tasks.Task<LabelVO[]> GetLabelAsync(string login, string password, LabelType type, string[] parcelno) {
            return base.Channel.GetLabelAsync(login, password, type, parcelno);
        }
        
        public LabelsVO[] GetLabels(string login, string password, LabelsType type, string[] parcelno) {
            return base.Channel.GetLabels(login, password, type, parcelno);
        }
        
        public System.Threading.Tasks.Task<LabelsVO[]> GetLabelsAsync(string login, string password, LabelsType type, string[] parcelno) {
            return base.Channel.GetLabelsAsync(login, password, type, parcelno);
        }
        
        public PickupPlaceVO[] GetPickupPlaces(string login, string password, string country) {
            return base.Channel.GetPickupPlaces(login, password, country);
        }
        
        public System.Threading.Tasks.Task<PickupPlaceVO[]> GetPickupPlacesAsync(string login, string password, string country) {
            return base.Channel.GetPickupPlacesAsync(login, password, country);
        }
        
        public PickupStatusVO[] GetPickupStatus(string login, string password, string[] statusList) {
            return base.Channel.GetPickupStatus(login, password, statusList);
        }
        
        public System.Threading.Tasks.Task<PickupStatusVO[]> GetPickupStatusAsync(string login, string password, string[] statusList) {
            return base.Channel.GetPickupStatusAsync(login, password, statusList);
        }
        
        public RouteDetailVO[] GetPostalValidation(string login, string password, string country, string postal) {
            return base.Channel.GetPostalValidation(login, password, country, postal);
        }
        
        public System.Threading.Tasks.Task<RouteDetailVO[]> GetPostalValidationAsync(string login, string password, string country, string postal) {
            return base.Channel.GetPostalValidationAsync(login, password, country, postal);
        }
        
        public RouteDetailVO[] GetServiceAndCountryValidation(string login, string password, string country, string postal, Validation_Service_CombinationVO vsc) {
            return base.Channel.GetServiceAndCountryValidation(login, password, country, postal, vsc);
        }
        
        public System.Threading.Tasks.Task<RouteDetailVO[]> GetServiceAndCountryValidationAsync(string login, string password, string country, string postal, Validation_Service_CombinationVO vsc) {
            return base.Channel.GetServiceAndCountryValidationAsync(login, password, country, postal, vsc);
        }
        
        public ServiceCountryCombinationVO[] GetServiceCountryCombinations(string login, string password, string country) {
            return base.Channel.GetServiceCountryCombinations(login, password, country);
        }
        
        public System.Threading.Tasks.Task<ServiceCountryCombinationVO[]> GetServiceCountryCombinationsAsync(string login, string password, string country) {
            return base.Channel.GetServiceCountryCombinationsAsync(login, password, country);
        }
        
        public ServiceVO[] GetServices(string login, string password) {
            return base.Channel.GetServices(login, password);
        }
        
        public System.Threading.Tasks.Task<ServiceVO[]> GetServicesAsync(string login, string password) {
            return base.Channel.GetServicesAsync(login, password);
        }
        
        public ShipmentDetailVO[] GetShipmentDetailByParcelno(string login, string password, string[] parcelno) {
            return base.Channel.GetShipmentDetailByParcelno(login, password, parcelno);
        }
        
        public System.Threading.Tasks.Task<ShipmentDetailVO[]> GetShipmentDetailByParcelnoAsync(string login, string password, string[] parcelno) {
            return base.Channel.GetShipmentDetailByParcelnoAsync(login, password, parcelno);
        }
        
        public ShipmentDetailVO[] GetShipmentDetailByParcelnoArchives(string login, string password, string[] parcelno) {
            return base.Channel.GetShipmentDetailByParcelnoArchives(login, password, parcelno);
        }
        
        public System.Threading.Tasks.Task<ShipmentDetailVO[]> GetShipmentDetailByParcelnoArchivesAsync(string login, string password, string[] parcelno) {
            return base.Channel.GetShipmentDetailByParcelnoArchivesAsync(login, password, parcelno);
        }
        
        public TrackingDetailVO[] GetTrackingByParcelno(string login, string password, string[] parcelno) {
            return base.Channel.GetTrackingByParcelno(login, password, parcelno);
        }
        
        public System.Threading.Tasks.Task<TrackingDetailVO[]> GetTrackingByParcelnoAsync(string login, string password, string[] parcelno) {
            return base.Channel.GetTrackingByParcelnoAsync(login, password, parcelno);
        }
        
        public PickupResultVO[] NewPickup(string login, string password, NewPickupVO orderList) {
            return base.Channel.NewPickup(login, password, orderList);
        }
        
        public System.Threading.Tasks.Task<PickupResultVO[]> NewPickupAsync(string login, string password, NewPickupVO orderList) {
            return base.Channel.NewPickupAsync(login, password, orderList);
        }
        
        public NewShipmentResultVO[] NewShipment(string login, string password, NewShipmentVO[] _ShipmentDetailVO) {
            return base.Channel.NewShipment(login, password, _ShipmentDetailVO);
        }
        
        public System.Threading.Tasks.Task<NewShipmentResultVO[]> NewShipmentAsync(string login, string password, NewShipmentVO[] _ShipmentDetailVO) {
            return base.Channel.NewShipmentAsync(login, password, _ShipmentDetailVO);
        }
    }
}
