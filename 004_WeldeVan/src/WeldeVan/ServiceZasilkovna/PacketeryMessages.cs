// Message contracts of the Packetery SOAP operations that PacketeryClient builds (fields from its
// calls); same pattern as Reference.cs: request wrappers in soap.wsdl2, responses in soap.wsdl.
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace WeldeVan.ServiceZasilkovna
{
    /// <summary>
    /// Requests are wrapped in soap.wsdl2 and responses in soap.wsdl. Swapping the two makes the
    /// wrappers fail to match.
    /// </summary>
    internal static class Ns
    {
        internal const string Types = "http://www.zasilkovna.cz/api/soap.wsdl";
        internal const string Request = "http://www.zasilkovna.cz/api/soap.wsdl2";
    }

    [MessageContract(WrapperName="packetAttributesValid", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetAttributesValidRequest {
        /// <summary>
        /// Namespace "" leaves the body parts unqualified inside the wrapper, and Order fixes their
        /// sequence. In every request apiPassword is part 0.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public PacketAttributes attributes;
    }

    [MessageContract(WrapperName="packetAttributesValidResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetAttributesValidResponse { }

    [MessageContract(WrapperName="packetClaimAttributesValid", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetClaimAttributesValidRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ClaimAttributes claimAttributes;
    }

    [MessageContract(WrapperName="packetClaimAttributesValidResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetClaimAttributesValidResponse { }

    [MessageContract(WrapperName="createPacket", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class createPacketRequest {
        /// <summary>
        /// Same parts as packetAttributesValid: the password, then a PacketAttributes.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public PacketAttributes attributes;
    }

    [MessageContract(WrapperName="createPacketResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class createPacketResponse {
        /// <summary>
        /// The body element is matched by this field name. Renaming the field leaves the result
        /// null.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)] public PacketIdDetail createPacketResult;
    }

    [MessageContract(WrapperName="cancelPacket", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class cancelPacketRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        /// <summary>
        /// Packet IDs are ulong, so a negative ID cannot be sent.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=1)] public ulong packetId;
    }

    [MessageContract(WrapperName="cancelPacketResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class cancelPacketResponse { }

    [MessageContract(WrapperName="createPackets", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class createPacketsRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public PacketAttributes[] packets;
        /// <summary>
        /// Sent as the third part, after the packet array.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=2)] public bool transaction;
    }

    [MessageContract(WrapperName="createPacketsResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class createPacketsResponse {
        [MessageBodyMember(Namespace="", Order=0)] public CreatePacketResult[] createPacketsResult;
    }

    [MessageContract(WrapperName="createPacketClaim", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class createPacketClaimRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ClaimAttributes claimAttributes;
    }

    [MessageContract(WrapperName="createPacketClaimResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class createPacketClaimResponse {
        [MessageBodyMember(Namespace="", Order=0)] public PacketIdDetail createPacketClaimResult;
    }

    [MessageContract(WrapperName="createPacketClaimWithPassword", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class createPacketClaimWithPasswordRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ClaimWithPasswordAttributes claimWithPasswordAttributes;
    }

    [MessageContract(WrapperName="createPacketClaimWithPasswordResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class createPacketClaimWithPasswordResponse {
        [MessageBodyMember(Namespace="", Order=0)] public PacketDetail createPacketClaimWithPasswordResult;
    }

    [MessageContract(WrapperName="createShipment", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class createShipmentRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        /// <summary>
        /// The same ulong IDs as the single-packet calls, passed as an array.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=1)] public ulong[] packetIds;
        [MessageBodyMember(Namespace="", Order=2)] public string customBarcode;
    }

    [MessageContract(WrapperName="createShipmentResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class createShipmentResponse {
        [MessageBodyMember(Namespace="", Order=0)] public ShipmentIdDetail createShipmentResult;
    }

    [MessageContract(WrapperName="shipmentPackets", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class shipmentPacketsRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        /// <summary>
        /// shipmentId is a string here, while packet IDs are ulong.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=1)] public string shipmentId;
    }

    [MessageContract(WrapperName="shipmentPacketsResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class shipmentPacketsResponse {
        [MessageBodyMember(Namespace="", Order=0)] public ShipmentPacketsResult shipmentPacketsResult;
    }

    [MessageContract(WrapperName="packetStatus", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetStatusRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ulong packetId;
    }

    [MessageContract(WrapperName="packetStatusResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetStatusResponse {
        [MessageBodyMember(Namespace="", Order=0)] public CurrentStatusRecord packetStatusResult;
    }

    [MessageContract(WrapperName="packetTracking", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetTrackingRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ulong packetId;
    }

    [MessageContract(WrapperName="packetTrackingResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetTrackingResponse {
        /// <summary>
        /// With XmlSerializer, each entry is an element named record in the types namespace, and
        /// IsNullable=false writes no nil entries.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)] [XmlArrayItem("record", Namespace=Ns.Types, IsNullable=false)] public StatusRecord[] packetTrackingResult;
    }

    [MessageContract(WrapperName="packetCourierTracking", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetCourierTrackingRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ulong packetId;
    }

    [MessageContract(WrapperName="packetCourierTrackingResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetCourierTrackingResponse {
        /// <summary>
        /// Unlike packetTrackingResult, this has no XmlArrayItem, so the items take the element
        /// type's default name.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)] public ExternalStatusRecord[] packetCourierTrackingResult;
    }

    [MessageContract(WrapperName="packetGetStoredUntil", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetGetStoredUntilRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ulong packetId;
    }

    [MessageContract(WrapperName="packetGetStoredUntilResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetGetStoredUntilResponse {
        [MessageBodyMember(Namespace="", Order=0)] public NullableDate packetGetStoredUntilResult;
    }

    [MessageContract(WrapperName="packetSetStoredUntil", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetSetStoredUntilRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ulong packetId;
        [MessageBodyMember(Namespace="", Order=2)] public DateTime date;
    }

    [MessageContract(WrapperName="packetSetStoredUntilResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetSetStoredUntilResponse { }

    [MessageContract(WrapperName="barcodePng", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class barcodePngRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public string barcode;
    }

    [MessageContract(WrapperName="barcodePngResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class barcodePngResponse {
        /// <summary>
        /// The PNG bytes travel base64-encoded in the XML and arrive here already decoded.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)] public byte[] barcodePngResponseResult;
    }

    [MessageContract(WrapperName="packetLabelPdf", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetLabelPdfRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ulong packetId;
        /// <summary>
        /// format and offset go as parts 2 and 3. offset is uint, so it cannot be negative.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=2)] public string format;
        [MessageBodyMember(Namespace="", Order=3)] public uint offset;
    }

    [MessageContract(WrapperName="packetLabelPdfResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetLabelPdfResponse {
        [MessageBodyMember(Namespace="", Order=0)] public byte[] packetLabelPdfResult;
    }

    [MessageContract(WrapperName="packetsLabelsPdf", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetsLabelsPdfRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        /// <summary>
        /// The same parts as packetLabelPdf, with an ID array in place of a single ID.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=1)] public ulong[] packetIds;
        [MessageBodyMember(Namespace="", Order=2)] public string format;
        [MessageBodyMember(Namespace="", Order=3)] public uint offset;
    }

    [MessageContract(WrapperName="packetsLabelsPdfResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetsLabelsPdfResponse {
        [MessageBodyMember(Namespace="", Order=0)] public byte[] packetsLabelsPdfResult;
    }

    [MessageContract(WrapperName="packetLabelZplResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetLabelZplResponse {
        /// <summary>
        /// The ZPL comes back as a string, not as bytes like the PDF and PNG labels.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)] public string packetLabelZplResult;
    }

    [MessageContract(WrapperName="setCountryStatusResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class setCountryStatusResponse { }

    [MessageContract(WrapperName="setBranchStatusResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class setBranchStatusResponse { }

    [MessageContract(WrapperName="packetCourierNumber", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetCourierNumberRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ulong packetId;
    }

    [MessageContract(WrapperName="packetCourierNumberResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetCourierNumberResponse {
        [MessageBodyMember(Namespace="", Order=0)] public string packetCourierNumberResult;
    }

    [MessageContract(WrapperName="packetCourierNumberV2", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetCourierNumberV2Request {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ulong packetId;
    }

    [MessageContract(WrapperName="packetCourierNumberV2Response", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetCourierNumberV2Response {
        /// <summary>
        /// The field has the same name as its type. C# allows this, and the element name follows
        /// the field.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)] public packetCourierNumberV2Result packetCourierNumberV2Result;
    }

    [MessageContract(WrapperName="packetCourierBarcodeResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetCourierBarcodeResponse {
        [MessageBodyMember(Namespace="", Order=0)] public string packetCourierBarcodeResult;
    }

    [MessageContract(WrapperName="packetCourierLabelPngResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetCourierLabelPngResponse {
        [MessageBodyMember(Namespace="", Order=0)] public byte[] packetCourierLabelPngResult;
    }

    [MessageContract(WrapperName="packetCourierLabelPdfResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetCourierLabelPdfResponse {
        [MessageBodyMember(Namespace="", Order=0)] public byte[] packetCourierLabelPdfResult;
    }

    [MessageContract(WrapperName="packetsCourierLabelsPdfResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetsCourierLabelsPdfResponse {
        [MessageBodyMember(Namespace="", Order=0)] public byte[] packetsCourierLabelsPdfResult;
    }

    [MessageContract(WrapperName="packetCourierLabelZplResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetCourierLabelZplResponse {
        [MessageBodyMember(Namespace="", Order=0)] public string packetCourierLabelZplResult;
    }

    [MessageContract(WrapperName="packetCourierConfirmResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetCourierConfirmResponse { }

    [MessageContract(WrapperName="senderGetReturnString", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class senderGetReturnStringRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        /// <summary>
        /// sender is a string key, not a numeric ID.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=1)] public string sender;
    }

    [MessageContract(WrapperName="senderGetReturnStringResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class senderGetReturnStringResponse {
        [MessageBodyMember(Namespace="", Order=0)] public string senderGetReturnStringResult;
    }

    [MessageContract(WrapperName="senderGetReturnRouting", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class senderGetReturnRoutingRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public string sender;
    }

    [MessageContract(WrapperName="adviseBranchResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class adviseBranchResponse { }

    [MessageContract(WrapperName="packetCod", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetCodRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ulong packetId;
    }

    [MessageContract(WrapperName="packetCodResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetCodResponse {
        /// <summary>
        /// Decimal keeps the amount exact, without binary floating-point rounding.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)] public decimal packetCodResult;
    }

    [MessageContract(WrapperName="updatePacket", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class updatePacketRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ulong packetId;
        /// <summary>
        /// The third part, after the packet ID.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=2)] public UpdatePacketAttributes updateAttributes;
    }

    [MessageContract(WrapperName="updatePacketResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class updatePacketResponse { }

    [MessageContract(WrapperName="createPacketLiftago", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class createPacketLiftagoRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public PacketLiftagoAttributes liftagoAttributes;
    }

    [MessageContract(WrapperName="isLiftagoAvailable", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class isLiftagoAvailableRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public IsLiftagoAvailable addresses;
    }

    [MessageContract(WrapperName="isLiftagoAvailableResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class isLiftagoAvailableResponse {
        [MessageBodyMember(Namespace="", Order=0)] public IsLiftagoAvailableDetail isLiftagoAvailableResult;
    }

    [MessageContract(WrapperName="getConsignmentPassword", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class getConsignmentPasswordRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public PacketConsignerAttributes packetConsignerAttributes;
    }

    [MessageContract(WrapperName="getConsignmentPasswordResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class getConsignmentPasswordResponse {
        [MessageBodyMember(Namespace="", Order=0)] public ConsignmentPasswordResult getConsignmentPasswordResult;
    }

    [MessageContract(WrapperName="createStorageFile", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class createStorageFileRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public StorageFileAttributes storageFileAttributes;
    }

    [MessageContract(WrapperName="createStorageFileResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class createStorageFileResponse {
        /// <summary>
        /// Named storageFile rather than ending in Result like the others. The element name must
        /// stay as the service sends it.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)] public StorageFile storageFile;
    }

    [MessageContract(WrapperName="listStorageFile", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class listStorageFileRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ListStorageFileAttributes listStorageFileAttributes;
    }

    [MessageContract(WrapperName="listStorageFileResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class listStorageFileResponse {
        /// <summary>
        /// Same rule as storageFile: the plural name is the element name.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)] public StorageFile[] storageFiles;
    }

    [MessageContract(WrapperName="packetInfo", WrapperNamespace=Ns.Request, IsWrapped=true)]
    public partial class packetInfoRequest {
        [MessageBodyMember(Namespace="", Order=0)] public string apiPassword;
        [MessageBodyMember(Namespace="", Order=1)] public ulong packetId;
    }

    [MessageContract(WrapperName="packetInfoResponse", WrapperNamespace=Ns.Types, IsWrapped=true)]
    public partial class packetInfoResponse {
        [MessageBodyMember(Namespace="", Order=0)] public PacketInfoResult packetInfoResult;
    }
}
