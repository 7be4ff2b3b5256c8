// MyGLS ParcelService client and the response and data types that EvneliaGoogleAPIHelper.DigiSignGls.cs and .GlsAlzaInTouchSmsWeDo.cs
// read (members as the helper uses them); the types only named by the ParcelService interface and the
// KnownType list of APIRequestBase are left without members.
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace WeldeVan.ServiceGLS
{
    public partial class ParcelServiceClient : ClientBase<ParcelService>
    {
        /// <summary>
        /// The only constructor. The caller supplies the binding and the endpoint, and nothing is
        /// read from a config file.
        /// </summary>
        public ParcelServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
        /// <summary>
        /// Each method forwards to the channel. WCF faults and communication errors reach the
        /// caller as thrown, and a faulted client cannot be reused.
        /// </summary>
        public PrepareLabelsResponse1 PrepareLabels(PrepareLabelsRequest prepareLabelsRequest) { return Channel.PrepareLabels(prepareLabelsRequest); }
        public PrintLabelsResponse1 PrintLabels(PrintLabelsRequest printLabelsRequest) { return Channel.PrintLabels(printLabelsRequest); }
        public GetPrintedLabelsResponse1 GetPrintedLabels(GetPrintedLabelsRequest getPrintedLabelsRequest) { return Channel.GetPrintedLabels(getPrintedLabelsRequest); }
        public GetPrintDataResponse2 GetPrintData(GetPrintDataRequest getPrintDataRequest) { return Channel.GetPrintData(getPrintDataRequest); }
        public DeleteLabelsResponse1 DeleteLabels(DeleteLabelsRequest deleteLabelsRequest) { return Channel.DeleteLabels(deleteLabelsRequest); }
        public GetParcelListResponse1 GetParcelList(GetParcelListRequest1 getParcelListRequest) { return Channel.GetParcelList(getParcelListRequest); }
        public GetParcelStatusResponse1 GetParcelStatuses(GetParcelStatusesRequest1 getParcelStatusesRequest) { return Channel.GetParcelStatuses(getParcelStatusesRequest); }
    }

    /// <summary>
    /// DataContractSerializer matches elements by name and namespace. A namespace that differs from
    /// the service's leaves members at their defaults instead of failing.
    /// </summary>
    internal static class GlsNs
    {
        /// <summary>
        /// Among the types here, only ErrorInfo uses this namespace.
        /// </summary>
        internal const string Common = "http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.Common";
        internal const string Label = "http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.LabelOperations";
        /// <summary>
        /// The parcel list and status types use this namespace; the label types use Label.
        /// </summary>
        internal const string Parcel = "http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.ParcelOperations";
    }

    [DataContract(Name = "Parcel", Namespace = GlsNs.Label)]
    public partial class Parcel1
    {
        /// <summary>
        /// Serialized under the contract name Parcel, so the suffix 1 exists only in C#. Without
        /// Order, members are written alphabetically, so field order here does not matter.
        /// </summary>
        [DataMember] public string ClientReference; [DataMember] public int ClientNumber; [DataMember] public decimal CODAmount;
        [DataMember] public string CODCurrency; [DataMember] public string CODReference; [DataMember] public string Content; [DataMember] public int Count;
        /// <summary>
        /// PickupDate is nullable, so an absent date stays null instead of DateTime.MinValue.
        /// </summary>
        [DataMember] public Address DeliveryAddress; [DataMember] public Address PickupAddress; [DataMember] public DateTime? PickupDate; [DataMember] public Service[] ServiceList;
    }

    [DataContract(Namespace = GlsNs.Label)]
    public partial class Address
    {
        /// <summary>
        /// All members are strings, so values such as ZipCode and HouseNumber keep leading zeros
        /// and letters exactly as given.
        /// </summary>
        [DataMember] public string City; [DataMember] public string ContactEmail; [DataMember] public string ContactName; [DataMember] public string ContactPhone;
        [DataMember] public string CountryIsoCode; [DataMember] public string HouseNumber; [DataMember] public string HouseNumberInfo;
        [DataMember] public string Name; [DataMember] public string Street; [DataMember] public string ZipCode;
    }

    [DataContract(Namespace = GlsNs.Label)]
    public partial class Service
    {
        /// <summary>
        /// One member per service parameter. Parameters left null are still written as nil
        /// elements, since EmitDefaultValue is not turned off.
        /// </summary>
        [DataMember] public string Code; [DataMember] public ServiceParameterStringInteger PSDParameter; [DataMember] public ServiceParameterStringDecimal DPVParameter;
        [DataMember] public ServiceParameterString FDSParameter; [DataMember] public ServiceParameterDecimal INSParameter; [DataMember] public ServiceParameterString FSSParameter;
    }

    [DataContract(Namespace = GlsNs.Label)] public partial class ServiceParameterString { [DataMember] public string Value; }
    [DataContract(Namespace = GlsNs.Label)] public partial class ServiceParameterDecimal { [DataMember] public decimal Value; }
    [DataContract(Namespace = GlsNs.Label)] public partial class ServiceParameterStringDecimal { [DataMember] public decimal DecimalValue; [DataMember] public string StringValue; }
    [DataContract(Namespace = GlsNs.Label)] public partial class ServiceParameterStringInteger { [DataMember] public string StringValue; }

    [DataContract(Namespace = GlsNs.Common)]
    public partial class ErrorInfo { [DataMember] public int ErrorCode; [DataMember] public string ErrorDescription; [DataMember] public int[] ParcelIdList; }

    [DataContract(Name = "ParcelInfo", Namespace = GlsNs.Label)]
    public partial class ParcelInfo1 { [DataMember] public string ClientReference; [DataMember] public int ParcelId; }

    [DataContract(Name = "PrintLabelsInfo", Namespace = GlsNs.Label)]
    public partial class PrintLabelsInfo1 { [DataMember] public string ClientReference; [DataMember] public long ParcelNumber; [DataMember] public int ParcelId; }

    [DataContract(Name = "PrintDataInfo", Namespace = GlsNs.Label)]
    public partial class PrintDataInfo2
    {
        /// <summary>
        /// ParcelNumber and ParcelNumberWithCheckdigit are long while ParcelId is only int. Keep
        /// these widths when copying values out.
        /// </summary>
        [DataMember] public int ParcelId; [DataMember] public string Depot; [DataMember] public string B2CChar; [DataMember] public string Driver; [DataMember] public long ParcelNumber;
        [DataMember] public long ParcelNumberWithCheckdigit; [DataMember] public Parcel1 Parcel; [DataMember] public string ClientReference; [DataMember] public string Sort;
    }

    [DataContract(Name = "ParcelStatus", Namespace = GlsNs.Parcel)]
    public partial class ParcelStatus1
    {
        /// <summary>
        /// StatusDate is not nullable, so a missing date reads as DateTime.MinValue.
        /// </summary>
        [DataMember] public string DepotCity; [DataMember] public string StatusCode; [DataMember] public DateTime StatusDate;
        [DataMember] public string StatusDescription; [DataMember] public string StatusInfo;
    }

    [DataContract(Namespace = GlsNs.Label)]
    public partial class DeletedParcel { [DataMember] public int ParcelId; [DataMember] public int[] SubParcelIdList; }

    [DataContract(Name = "PrepareLabelsResponse", Namespace = GlsNs.Label)]
    public partial class PrepareLabelsResponse1 { [DataMember] public ParcelInfo1[] ParcelInfoList; [DataMember] public ErrorInfo[] PrepareLabelsError; }

    [DataContract(Name = "GetPrintedLabelsResponse", Namespace = GlsNs.Label)]
    public partial class GetPrintedLabelsResponse1 { [DataMember] public byte[] Labels; [DataMember] public ErrorInfo[] GetPrintedLabelsErrorList; }

    [DataContract(Name = "GetPrintDataResponse", Namespace = GlsNs.Label)]
    public partial class GetPrintDataResponse2 { [DataMember] public PrintDataInfo2[] PrintDataInfoList; [DataMember] public ErrorInfo[] GetPrintDataErrorList; }

    [DataContract(Name = "DeleteLabelsResponse", Namespace = GlsNs.Label)]
    public partial class DeleteLabelsResponse1 { [DataMember] public DeletedParcel[] SuccessfullyDeletedList; [DataMember] public ErrorInfo[] DeleteLabelsErrorList; }

    [DataContract(Name = "PrintLabelsResponse", Namespace = GlsNs.Label)]
    public partial class PrintLabelsResponse1 { [DataMember] public PrintLabelsInfo1[] PrintLabelsInfoList; [DataMember] public ErrorInfo[] PrintLabelsErrorList; [DataMember] public byte[] Labels; }

    [DataContract(Name = "GetParcelListResponse", Namespace = GlsNs.Parcel)]
    public partial class GetParcelListResponse1 { [DataMember] public PrintDataInfo2[] PrintDataInfoList; [DataMember] public ErrorInfo[] GetParcelListErrors; }

    [DataContract(Name = "GetParcelStatusResponse", Namespace = GlsNs.Parcel)]
    public partial class GetParcelStatusResponse1 { [DataMember] public ParcelStatus1[] ParcelStatusList; [DataMember] public ErrorInfo[] GetParcelStatusErrors; [DataMember] public byte[] POD; }

    [DataContract] public partial class DeleteLabelsResponse { }
    [DataContract] public partial class GetPrintDataResponse { }
    [DataContract] public partial class GetPrintDataResponse1 { }
    [DataContract] public partial class GetPrintedLabelsResponse { }
    [DataContract] public partial class PrepareLabelsResponse { }
    [DataContract] public partial class PrintLabelsResponse { }
    [DataContract] public partial class ModifyCODResponse { }
    [DataContract] public partial class ModifyCODResponse1 { }
    [DataContract] public partial class GetParcelListResponse { }
    [DataContract] public partial class GetParcelStatusResponse { }
    [DataContract] public partial class Parcel2 { }
    [DataContract] public partial class GetPrintDataRequest2 : APIRequestBase { }
    [DataContract] public partial class PrintLabelsRequest1 : APIRequestBase { }
}
