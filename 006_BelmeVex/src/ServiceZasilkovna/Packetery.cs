namespace BelmeVex.ServiceZasilkovna {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zasilkovna.cz/api/soap.wsdl", ConfigurationName="ServiceZasilkovna.Packetery")]
    public interface Packetery {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetAttributesValidRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetAttributesValidResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.DispatchOrderNotAllowedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderNotAllowedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.DispatchOrderInvalidPdfFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderInvalidPdfFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.DispatchOrderUnknownCodeFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderUnknownCodeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetAttributesValidResponse packetAttributesValid(BelmeVex.ServiceZasilkovna.packetAttributesValidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetClaimAttributesValidRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetClaimAttributesValidResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetClaimAttributesValidResponse packetClaimAttributesValid(BelmeVex.ServiceZasilkovna.packetClaimAttributesValidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.DispatchOrderNotAllowedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderNotAllowedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.DispatchOrderInvalidPdfFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderInvalidPdfFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.DispatchOrderUnknownCodeFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderUnknownCodeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.createPacketResponse createPacket(BelmeVex.ServiceZasilkovna.createPacketRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/cancelPacketRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/cancelPacketResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.CancelNotAllowedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="CancelNotAllowedFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.cancelPacketResponse cancelPacket(BelmeVex.ServiceZasilkovna.cancelPacketRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketsRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.createPacketsResponse createPackets(BelmeVex.ServiceZasilkovna.createPacketsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketClaimRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketClaimResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.createPacketClaimResponse createPacketClaim(BelmeVex.ServiceZasilkovna.createPacketClaimRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketClaimWithPasswordRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketClaimWithPasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.createPacketClaimWithPasswordResponse createPacketClaimWithPassword(BelmeVex.ServiceZasilkovna.createPacketClaimWithPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createShipmentRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createShipmentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdsFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NoPacketIdsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NoPacketIdsFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.CustomBarcodeNotAllowedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="CustomBarcodeNotAllowedFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.createShipmentResponse createShipment(BelmeVex.ServiceZasilkovna.createShipmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/shipmentPacketsRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/shipmentPacketsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.ShipmentNotFoundFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ShipmentNotFoundFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.shipmentPacketsResponse shipmentPackets(BelmeVex.ServiceZasilkovna.shipmentPacketsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetStatusRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetStatusResponse packetStatus(BelmeVex.ServiceZasilkovna.packetStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetTrackingRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetTrackingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetTrackingResponse packetTracking(BelmeVex.ServiceZasilkovna.packetTrackingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierTrackingRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierTrackingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NoPacketCourierDataFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NoPacketCourierDataFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetCourierTrackingResponse packetCourierTracking(BelmeVex.ServiceZasilkovna.packetCourierTrackingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetGetStoredUntilRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetGetStoredUntilResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetGetStoredUntilResponse packetGetStoredUntil(BelmeVex.ServiceZasilkovna.packetGetStoredUntilRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetSetStoredUntilRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetSetStoredUntilResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.DateOutOfRangeFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DateOutOfRangeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetSetStoredUntilResponse packetSetStoredUntil(BelmeVex.ServiceZasilkovna.packetSetStoredUntilRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/barcodePngRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/barcodePngResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.barcodePngResponse barcodePng(BelmeVex.ServiceZasilkovna.barcodePngRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetLabelPdfRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetLabelPdfResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.UnknownLabelFormatFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="UnknownLabelFormatFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetLabelPdfResponse packetLabelPdf(BelmeVex.ServiceZasilkovna.packetLabelPdfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetsLabelsPdfRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetsLabelsPdfResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NoPacketIdsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NoPacketIdsFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdsFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.UnknownLabelFormatFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="UnknownLabelFormatFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetsLabelsPdfResponse packetsLabelsPdf(BelmeVex.ServiceZasilkovna.packetsLabelsPdfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetLabelZplRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetLabelZplResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.UnknownLabelFormatFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="UnknownLabelFormatFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetLabelZplResponse packetLabelZpl(BelmeVex.ServiceZasilkovna.packetLabelZplRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/setCountryStatusRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/setCountryStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.ArgumentsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ArgumentsFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.setCountryStatusResponse setCountryStatus(BelmeVex.ServiceZasilkovna.setCountryStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/setBranchStatusRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/setBranchStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.ArgumentsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ArgumentsFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.setBranchStatusResponse setBranchStatus(BelmeVex.ServiceZasilkovna.setBranchStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierNumberRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetCourierNumberResponse packetCourierNumber(BelmeVex.ServiceZasilkovna.packetCourierNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierNumberV2Request", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierNumberV2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetCourierNumberV2Response packetCourierNumberV2(BelmeVex.ServiceZasilkovna.packetCourierNumberV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierBarcodeRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierBarcodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.InvalidCourierNumber), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidCourierNumber")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetCourierBarcodeResponse packetCourierBarcode(BelmeVex.ServiceZasilkovna.packetCourierBarcodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelPngRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelPngResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.InvalidCourierNumber), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidCourierNumber")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetCourierLabelPngResponse packetCourierLabelPng(BelmeVex.ServiceZasilkovna.packetCourierLabelPngRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelPdfRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelPdfResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.InvalidCourierNumber), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidCourierNumber")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetCourierLabelPdfResponse packetCourierLabelPdf(BelmeVex.ServiceZasilkovna.packetCourierLabelPdfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetsCourierLabelsPdfRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetsCourierLabelsPdfResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.InvalidCourierNumber), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidCourierNumber")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NoPacketIdsFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NoPacketIdsFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetsCourierLabelsPdfResponse packetsCourierLabelsPdf(BelmeVex.ServiceZasilkovna.packetsCourierLabelsPdfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelZplRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierLabelZplResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.InvalidCourierNumber), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidCourierNumber")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetCourierLabelZplResponse packetCourierLabelZpl(BelmeVex.ServiceZasilkovna.packetCourierLabelZplRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierConfirmRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCourierConfirmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NotSupportedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.ExternalGatewayFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ExternalGatewayFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.InvalidCourierNumber), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidCourierNumber")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetCourierConfirmResponse packetCourierConfirm(BelmeVex.ServiceZasilkovna.packetCourierConfirmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/senderGetReturnStringRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/senderGetReturnStringResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.SenderNotExists), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="SenderNotExists")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.senderGetReturnStringResponse senderGetReturnString(BelmeVex.ServiceZasilkovna.senderGetReturnStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/senderGetReturnRoutingRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/senderGetReturnRoutingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.SenderNotExists), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="SenderNotExists")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.senderGetReturnRoutingResponse senderGetReturnRouting(BelmeVex.ServiceZasilkovna.senderGetReturnRoutingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/adviseBranchRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/adviseBranchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.InvalidEmailAddressFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidEmailAddressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.InvalidPhoneNumberFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidPhoneNumberFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.adviseBranchResponse adviseBranch(BelmeVex.ServiceZasilkovna.adviseBranchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCodRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetCodResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetCodResponse packetCod(BelmeVex.ServiceZasilkovna.packetCodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/updatePacketRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/updatePacketResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.TooLateToUpdateCodFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="TooLateToUpdateCodFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.CodUpdateNotAllowedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="CodUpdateNotAllowedFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.updatePacketResponse updatePacket(BelmeVex.ServiceZasilkovna.updatePacketRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketLiftagoRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createPacketLiftagoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.DispatchOrderNotAllowedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderNotAllowedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.DispatchOrderInvalidPdfFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderInvalidPdfFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.DispatchOrderUnknownCodeFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="DispatchOrderUnknownCodeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.createPacketResponse createPacketLiftago(BelmeVex.ServiceZasilkovna.createPacketLiftagoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/isLiftagoAvailableRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/isLiftagoAvailableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.isLiftagoAvailableResponse isLiftagoAvailable(BelmeVex.ServiceZasilkovna.isLiftagoAvailableRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/getConsignmentPasswordRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/getConsignmentPasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.AccessDeniedFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="AccessDeniedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketAttributesFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketAttributesFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.getConsignmentPasswordResponse getConsignmentPassword(BelmeVex.ServiceZasilkovna.getConsignmentPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createStorageFileRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/createStorageFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.createStorageFileResponse createStorageFile(BelmeVex.ServiceZasilkovna.createStorageFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/listStorageFileRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/listStorageFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.listStorageFileResponse listStorageFile(BelmeVex.ServiceZasilkovna.listStorageFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetInfoRequest", ReplyAction="http://www.zasilkovna.cz/api/soap.wsdl/Packetery/packetInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.PacketIdFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PacketIdFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.IncorrectApiPasswordFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IncorrectApiPasswordFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeVex.ServiceZasilkovna.NoPacketCourierDataFault), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NoPacketCourierDataFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BelmeVex.ServiceZasilkovna.packetInfoResponse packetInfo(BelmeVex.ServiceZasilkovna.packetInfoRequest request);
    }
}
