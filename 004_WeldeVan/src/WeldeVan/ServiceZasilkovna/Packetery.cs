using System;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.ServiceModel;

namespace WeldeVan.ServiceZasilkovna {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zasilkovna.cz/api/soap.wsdl", ConfigurationName="ServiceZasilkovna.Packetery")]
	public interface Packetery {
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetAttributesValidRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetAttributesValidResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(DispatchOrderNotAllowedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderNotAllowedFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(DispatchOrderInvalidPdfFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderInvalidPdfFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(DispatchOrderUnknownCodeFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderUnknownCodeFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetAttributesValidResponse packetAttributesValid(packetAttributesValidRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetAttributesValidRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetAttributesValidResponse")]
		System.Threading.Tasks.Task<packetAttributesValidResponse> packetAttributesValidAsync(packetAttributesValidRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetClaimAttributesValidRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetClaimAttributesValidResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetClaimAttributesValidResponse packetClaimAttributesValid(packetClaimAttributesValidRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetClaimAttributesValidRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetClaimAttributesValidResponse")]
		System.Threading.Tasks.Task<packetClaimAttributesValidResponse> packetClaimAttributesValidAsync(packetClaimAttributesValidRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(DispatchOrderNotAllowedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderNotAllowedFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(DispatchOrderInvalidPdfFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderInvalidPdfFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(DispatchOrderUnknownCodeFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderUnknownCodeFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		createPacketResponse createPacket(createPacketRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketResponse")]
		System.Threading.Tasks.Task<createPacketResponse> createPacketAsync(createPacketRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/cancelPacketRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/cancelPacketResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(CancelNotAllowedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="CancelNotAllowedFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		cancelPacketResponse cancelPacket(cancelPacketRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/cancelPacketRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/cancelPacketResponse")]
		System.Threading.Tasks.Task<cancelPacketResponse> cancelPacketAsync(cancelPacketRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketsRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketsResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		createPacketsResponse createPackets(createPacketsRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketsRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketsResponse")]
		System.Threading.Tasks.Task<createPacketsResponse> createPacketsAsync(createPacketsRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketClaimRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketClaimResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		createPacketClaimResponse createPacketClaim(createPacketClaimRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketClaimRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketClaimResponse")]
		System.Threading.Tasks.Task<createPacketClaimResponse> createPacketClaimAsync(createPacketClaimRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketClaimWithPasswordRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketClaimWithPasswordResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		createPacketClaimWithPasswordResponse createPacketClaimWithPassword(createPacketClaimWithPasswordRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketClaimWithPasswordRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketClaimWithPasswordResponse")]
		System.Threading.Tasks.Task<createPacketClaimWithPasswordResponse> createPacketClaimWithPasswordAsync(createPacketClaimWithPasswordRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createShipmentRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createShipmentResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdsFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(NoPacketIdsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NoPacketIdsFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(CustomBarcodeNotAllowedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="CustomBarcodeNotAllowedFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		createShipmentResponse createShipment(createShipmentRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createShipmentRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createShipmentResponse")]
		System.Threading.Tasks.Task<createShipmentResponse> createShipmentAsync(createShipmentRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/shipmentPacketsRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/shipmentPacketsResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(ShipmentNotFoundFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ShipmentNotFoundFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		shipmentPacketsResponse shipmentPackets(shipmentPacketsRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/shipmentPacketsRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/shipmentPacketsResponse")]
		System.Threading.Tasks.Task<shipmentPacketsResponse> shipmentPacketsAsync(shipmentPacketsRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetStatusRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetStatusResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetStatusResponse packetStatus(packetStatusRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetStatusRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetStatusResponse")]
		System.Threading.Tasks.Task<packetStatusResponse> packetStatusAsync(packetStatusRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetTrackingRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetTrackingResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetTrackingResponse packetTracking(packetTrackingRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetTrackingRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetTrackingResponse")]
		System.Threading.Tasks.Task<packetTrackingResponse> packetTrackingAsync(packetTrackingRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierTrackingRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierTrackingResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(NoPacketCourierDataFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NoPacketCourierDataFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetCourierTrackingResponse packetCourierTracking(packetCourierTrackingRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierTrackingRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierTrackingResponse")]
		System.Threading.Tasks.Task<packetCourierTrackingResponse> packetCourierTrackingAsync(packetCourierTrackingRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetGetStoredUntilRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetGetStoredUntilResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetGetStoredUntilResponse packetGetStoredUntil(packetGetStoredUntilRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetGetStoredUntilRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetGetStoredUntilResponse")]
		System.Threading.Tasks.Task<packetGetStoredUntilResponse> packetGetStoredUntilAsync(packetGetStoredUntilRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetSetStoredUntilRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetSetStoredUntilResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(DateOutOfRangeFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DateOutOfRangeFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetSetStoredUntilResponse packetSetStoredUntil(packetSetStoredUntilRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetSetStoredUntilRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetSetStoredUntilResponse")]
		System.Threading.Tasks.Task<packetSetStoredUntilResponse> packetSetStoredUntilAsync(packetSetStoredUntilRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/barcodePngRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/barcodePngResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		barcodePngResponse barcodePng(barcodePngRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/barcodePngRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/barcodePngResponse")]
		System.Threading.Tasks.Task<barcodePngResponse> barcodePngAsync(barcodePngRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetLabelPdfRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetLabelPdfResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(UnknownLabelFormatFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="UnknownLabelFormatFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetLabelPdfResponse packetLabelPdf(packetLabelPdfRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetLabelPdfRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetLabelPdfResponse")]
		System.Threading.Tasks.Task<packetLabelPdfResponse> packetLabelPdfAsync(packetLabelPdfRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetsLabelsPdfRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetsLabelsPdfResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(NoPacketIdsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NoPacketIdsFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdsFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(UnknownLabelFormatFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="UnknownLabelFormatFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetsLabelsPdfResponse packetsLabelsPdf(packetsLabelsPdfRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetsLabelsPdfRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetsLabelsPdfResponse")]
		System.Threading.Tasks.Task<packetsLabelsPdfResponse> packetsLabelsPdfAsync(packetsLabelsPdfRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetLabelZplRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetLabelZplResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(UnknownLabelFormatFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="UnknownLabelFormatFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetLabelZplResponse packetLabelZpl(packetLabelZplRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetLabelZplRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetLabelZplResponse")]
		System.Threading.Tasks.Task<packetLabelZplResponse> packetLabelZplAsync(packetLabelZplRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/setCountryStatusRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/setCountryStatusResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(ArgumentsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ArgumentsFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		setCountryStatusResponse setCountryStatus(setCountryStatusRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/setCountryStatusRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/setCountryStatusResponse")]
		System.Threading.Tasks.Task<setCountryStatusResponse> setCountryStatusAsync(setCountryStatusRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/setBranchStatusRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/setBranchStatusResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(ArgumentsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ArgumentsFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		setBranchStatusResponse setBranchStatus(setBranchStatusRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/setBranchStatusRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/setBranchStatusResponse")]
		System.Threading.Tasks.Task<setBranchStatusResponse> setBranchStatusAsync(setBranchStatusRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierNumberRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierNumberResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetCourierNumberResponse packetCourierNumber(packetCourierNumberRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierNumberRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierNumberResponse")]
		System.Threading.Tasks.Task<packetCourierNumberResponse> packetCourierNumberAsync(packetCourierNumberRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierNumberV2Request", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierNumberV2Response")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetCourierNumberV2Response packetCourierNumberV2(packetCourierNumberV2Request request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierNumberV2Request", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierNumberV2Response")]
		System.Threading.Tasks.Task<packetCourierNumberV2Response> packetCourierNumberV2Async(packetCourierNumberV2Request request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierBarcodeRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierBarcodeResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidCourierNumber), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidCourierNumber")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetCourierBarcodeResponse packetCourierBarcode(packetCourierBarcodeRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierBarcodeRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierBarcodeResponse")]
		System.Threading.Tasks.Task<packetCourierBarcodeResponse> packetCourierBarcodeAsync(packetCourierBarcodeRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelPngRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelPngResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidCourierNumber), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidCourierNumber")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetCourierLabelPngResponse packetCourierLabelPng(packetCourierLabelPngRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelPngRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelPngResponse")]
		System.Threading.Tasks.Task<packetCourierLabelPngResponse> packetCourierLabelPngAsync(packetCourierLabelPngRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelPdfRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelPdfResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidCourierNumber), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidCourierNumber")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetCourierLabelPdfResponse packetCourierLabelPdf(packetCourierLabelPdfRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelPdfRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelPdfResponse")]
		System.Threading.Tasks.Task<packetCourierLabelPdfResponse> packetCourierLabelPdfAsync(packetCourierLabelPdfRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetsCourierLabelsPdfRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetsCourierLabelsPdfResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidCourierNumber), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidCourierNumber")]
		[System.ServiceModel.FaultContractAttribute(typeof(NoPacketIdsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NoPacketIdsFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetsCourierLabelsPdfResponse packetsCourierLabelsPdf(packetsCourierLabelsPdfRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetsCourierLabelsPdfRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetsCourierLabelsPdfResponse")]
		System.Threading.Tasks.Task<packetsCourierLabelsPdfResponse> packetsCourierLabelsPdfAsync(packetsCourierLabelsPdfRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelZplRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelZplResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidCourierNumber), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidCourierNumber")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetCourierLabelZplResponse packetCourierLabelZpl(packetCourierLabelZplRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelZplRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelZplResponse")]
		System.Threading.Tasks.Task<packetCourierLabelZplResponse> packetCourierLabelZplAsync(packetCourierLabelZplRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierConfirmRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierConfirmResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidCourierNumber), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidCourierNumber")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetCourierConfirmResponse packetCourierConfirm(packetCourierConfirmRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierConfirmRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierConfirmResponse")]
		System.Threading.Tasks.Task<packetCourierConfirmResponse> packetCourierConfirmAsync(packetCourierConfirmRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/senderGetReturnStringRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/senderGetReturnStringResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(SenderNotExists), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="SenderNotExists")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		senderGetReturnStringResponse senderGetReturnString(senderGetReturnStringRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/senderGetReturnStringRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/senderGetReturnStringResponse")]
		System.Threading.Tasks.Task<senderGetReturnStringResponse> senderGetReturnStringAsync(senderGetReturnStringRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/senderGetReturnRoutingRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/senderGetReturnRoutingResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(SenderNotExists), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="SenderNotExists")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		senderGetReturnRoutingResponse senderGetReturnRouting(senderGetReturnRoutingRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/senderGetReturnRoutingRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/senderGetReturnRoutingResponse")]
		System.Threading.Tasks.Task<senderGetReturnRoutingResponse> senderGetReturnRoutingAsync(senderGetReturnRoutingRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/adviseBranchRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/adviseBranchResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidEmailAddressFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidEmailAddressFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidPhoneNumberFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidPhoneNumberFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		adviseBranchResponse adviseBranch(adviseBranchRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/adviseBranchRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/adviseBranchResponse")]
		System.Threading.Tasks.Task<adviseBranchResponse> adviseBranchAsync(adviseBranchRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCodRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCodResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetCodResponse packetCod(packetCodRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCodRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCodResponse")]
		System.Threading.Tasks.Task<packetCodResponse> packetCodAsync(packetCodRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/updatePacketRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/updatePacketResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(TooLateToUpdateCodFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="TooLateToUpdateCodFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(CodUpdateNotAllowedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="CodUpdateNotAllowedFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		updatePacketResponse updatePacket(updatePacketRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/updatePacketRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/updatePacketResponse")]
		System.Threading.Tasks.Task<updatePacketResponse> updatePacketAsync(updatePacketRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketLiftagoRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketLiftagoResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(DispatchOrderNotAllowedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderNotAllowedFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(DispatchOrderInvalidPdfFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderInvalidPdfFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(DispatchOrderUnknownCodeFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderUnknownCodeFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		createPacketResponse createPacketLiftago(createPacketLiftagoRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketLiftagoRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketLiftagoResponse")]
		System.Threading.Tasks.Task<createPacketResponse> createPacketLiftagoAsync(createPacketLiftagoRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/isLiftagoAvailableRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/isLiftagoAvailableResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		isLiftagoAvailableResponse isLiftagoAvailable(isLiftagoAvailableRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/isLiftagoAvailableRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/isLiftagoAvailableResponse")]
		System.Threading.Tasks.Task<isLiftagoAvailableResponse> isLiftagoAvailableAsync(isLiftagoAvailableRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/getConsignmentPasswordRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/getConsignmentPasswordResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(AccessDeniedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="AccessDeniedFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		getConsignmentPasswordResponse getConsignmentPassword(getConsignmentPasswordRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/getConsignmentPasswordRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/getConsignmentPasswordResponse")]
		System.Threading.Tasks.Task<getConsignmentPasswordResponse> getConsignmentPasswordAsync(getConsignmentPasswordRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createStorageFileRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createStorageFileResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		createStorageFileResponse createStorageFile(createStorageFileRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createStorageFileRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createStorageFileResponse")]
		System.Threading.Tasks.Task<createStorageFileResponse> createStorageFileAsync(createStorageFileRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/listStorageFileRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/listStorageFileResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		listStorageFileResponse listStorageFile(listStorageFileRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/listStorageFileRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/listStorageFileResponse")]
		System.Threading.Tasks.Task<listStorageFileResponse> listStorageFileAsync(listStorageFileRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetInfoRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetInfoResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
		[System.ServiceModel.FaultContractAttribute(typeof(NoPacketCourierDataFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NoPacketCourierDataFault")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		packetInfoResponse packetInfo(packetInfoRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetInfoRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetInfoResponse")]
		System.Threading.Tasks.Task<packetInfoResponse> packetInfoAsync(packetInfoRequest request);
	}
}
