namespace BelmeVex.ServiceVelvitix {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Currency", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public enum Currency : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        UND = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CZK = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EUR = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CHF = 1000001,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        USD = 1000002,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PLN = 1000003,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        HUF = 1000004,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Language", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public enum Language : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CZ = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SK = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EN = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DE = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PL = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseStatus", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public enum ResponseStatus : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inserted = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Updated = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ErrorOccurred = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccessDenied = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Processed = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoDataFound = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceVelvitix.IGService")]
    public interface IGService {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/ServiceList", ReplyAction="http://tempuri.org/IGService/ServiceListResponse")]
        ResponseOfServiceRequestArrayOfServicepMtQ0fwN ServiceList(RequestOfServiceRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/AddServiceList", ReplyAction="http://tempuri.org/IGService/AddServiceListResponse")]
        ResponseOfAddServiceRequestArrayOfAddServicepMtQ0fwN AddServiceList(RequestOfAddServiceRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/StatusList", ReplyAction="http://tempuri.org/IGService/StatusListResponse")]
        ResponseOfStatusRequestArrayOfStatuspMtQ0fwN StatusList(RequestOfStatusRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/WrapList", ReplyAction="http://tempuri.org/IGService/WrapListResponse")]
        ResponseOfWrapRequestArrayOfWrappMtQ0fwN WrapList(RequestOfWrapRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/DeliveryRouting", ReplyAction="http://tempuri.org/IGService/DeliveryRoutingResponse")]
        ResponseOfDeliveryRoutingRequestDeliveryRoutingpMtQ0fwN DeliveryRouting(RequestOfDeliveryRoutingRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/ShipmentDetail", ReplyAction="http://tempuri.org/IGService/ShipmentDetailResponse")]
        ResponseOfShipmentReqeustShipmentpMtQ0fwN ShipmentDetail(RequestOfShipmentReqeustHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/RouteTable", ReplyAction="http://tempuri.org/IGService/RouteTableResponse")]
        ResponseOfRouteTableRequestArrayOfRouteTablepMtQ0fwN RouteTable(RequestOfRouteTableRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/CreatePickUp", ReplyAction="http://tempuri.org/IGService/CreatePickUpResponse")]
        ResponseOfPickUpRequestPickUppMtQ0fwN CreatePickUp(RequestOfPickUpRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/InsertExport", ReplyAction="http://tempuri.org/IGService/InsertExportResponse")]
        ResponseOfExportRequestExportpMtQ0fwN InsertExport(RequestOfExportRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/InsertOrder", ReplyAction="http://tempuri.org/IGService/InsertOrderResponse")]
        ResponseOfOrderRequestOrderpMtQ0fwN InsertOrder(RequestOfOrderRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/AssignRange", ReplyAction="http://tempuri.org/IGService/AssignRangeResponse")]
        ResponseOfRangeRequestRangepMtQ0fwN AssignRange(RequestOfRangeRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/IsHealthy", ReplyAction="http://tempuri.org/IGService/IsHealthyResponse")]
        HealhtyResponse IsHealthy(string AdminToken);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/GetCurrencies", ReplyAction="http://tempuri.org/IGService/GetCurrenciesResponse")]
        Currency[] GetCurrencies();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/GetLabel", ReplyAction="http://tempuri.org/IGService/GetLabelResponse")]
        ResponseOfLabelRequestLabelResponsepMtQ0fwN GetLabel(RequestOfLabelRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/ListOfShipments", ReplyAction="http://tempuri.org/IGService/ListOfShipmentsResponse")]
        ResponseOfShipmentRequestArrayOfShipmentResponsepMtQ0fwN ListOfShipments(RequestOfShipmentRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/ShipmentStatus", ReplyAction="http://tempuri.org/IGService/ShipmentStatusResponse")]
        ResponseOfShipmentStatusRequestArrayOfShipmentStatusResponsepMtQ0fwN ShipmentStatus(RequestOfShipmentStatusRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/GetPickupList", ReplyAction="http://tempuri.org/IGService/GetPickupListResponse")]
        ResponseOfPickupListRequestPickupListResponsepMtQ0fwN GetPickupList(RequestOfPickupListRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/DeleteShipment", ReplyAction="http://tempuri.org/IGService/DeleteShipmentResponse")]
        ResponseOfDeleteShipmentRequestDeleteShipmentResponsepMtQ0fwN DeleteShipment(RequestOfDeleteShipmentRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/RangeDetail", ReplyAction="http://tempuri.org/IGService/RangeDetailResponse")]
        ResponseOfRangeDetailRequestRangeDetailResponsepMtQ0fwN RangeDetail(RequestOfRangeDetailRequestHUsxwOXq Request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGService/PickupInfo", ReplyAction="http://tempuri.org/IGService/PickupInfoResponse")]
        ResponseOfPickupInfoRequestPickupInfoResponsepMtQ0fwN PickupInfo(RequestOfPickupInfoRequestHUsxwOXq Request);
    }
}
