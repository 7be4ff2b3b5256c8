#pragma warning disable 1591

namespace WeldeVan.ServiceZasilkovna {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class PacketeryClient : System.ServiceModel.ClientBase<Packetery>, Packetery {
        public PacketeryClient() {
        }
        
        public PacketeryClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PacketeryClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PacketeryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PacketeryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetAttributesValidResponse Packetery.packetAttributesValid(packetAttributesValidRequest request) {
            return base.Channel.packetAttributesValid(request);
        }
        
        public void packetAttributesValid(string apiPassword, PacketAttributes attributes) {
            packetAttributesValidRequest inValue = new packetAttributesValidRequest();
            inValue.apiPassword = apiPassword;
            inValue.attributes = attributes;
            packetAttributesValidResponse retVal = ((Packetery)(this)).packetAttributesValid(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetAttributesValidResponse> Packetery.packetAttributesValidAsync(packetAttributesValidRequest request) {
            return base.Channel.packetAttributesValidAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetAttributesValidResponse> packetAttributesValidAsync(string apiPassword, PacketAttributes attributes) {
            packetAttributesValidRequest inValue = new packetAttributesValidRequest();
            inValue.apiPassword = apiPassword;
            inValue.attributes = attributes;
            return ((Packetery)(this)).packetAttributesValidAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetClaimAttributesValidResponse Packetery.packetClaimAttributesValid(packetClaimAttributesValidRequest request) {
            return base.Channel.packetClaimAttributesValid(request);
        }
        
        public void packetClaimAttributesValid(string apiPassword, ClaimAttributes claimAttributes) {
            packetClaimAttributesValidRequest inValue = new packetClaimAttributesValidRequest();
            inValue.apiPassword = apiPassword;
            inValue.claimAttributes = claimAttributes;
            packetClaimAttributesValidResponse retVal = ((Packetery)(this)).packetClaimAttributesValid(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetClaimAttributesValidResponse> Packetery.packetClaimAttributesValidAsync(packetClaimAttributesValidRequest request) {
            return base.Channel.packetClaimAttributesValidAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetClaimAttributesValidResponse> packetClaimAttributesValidAsync(string apiPassword, ClaimAttributes claimAttributes) {
            packetClaimAttributesValidRequest inValue = new packetClaimAttributesValidRequest();
            inValue.apiPassword = apiPassword;
            inValue.claimAttributes = claimAttributes;
            return ((Packetery)(this)).packetClaimAttributesValidAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPacketResponse Packetery.createPacket(createPacketRequest request) {
            return base.Channel.createPacket(request);
        }
        
        public PacketIdDetail createPacket(string apiPassword, PacketAttributes attributes) {
            createPacketRequest inValue = new createPacketRequest();
            inValue.apiPassword = apiPassword;
            inValue.attributes = attributes;
            createPacketResponse retVal = ((Packetery)(this)).createPacket(inValue);
            return retVal.createPacketResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createPacketResponse> Packetery.createPacketAsync(createPacketRequest request) {
            return base.Channel.createPacketAsync(request);
        }
        
        public System.Threading.Tasks.Task<createPacketResponse> createPacketAsync(string apiPassword, PacketAttributes attributes) {
            createPacketRequest inValue = new createPacketRequest();
            inValue.apiPassword = apiPassword;
            inValue.attributes = attributes;
            return ((Packetery)(this)).createPacketAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelPacketResponse Packetery.cancelPacket(cancelPacketRequest request) {
            return base.Channel.cancelPacket(request);
        }
        
        public void cancelPacket(string apiPassword, ulong packetId) {
            cancelPacketRequest inValue = new cancelPacketRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            cancelPacketResponse retVal = ((Packetery)(this)).cancelPacket(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cancelPacketResponse> Packetery.cancelPacketAsync(cancelPacketRequest request) {
            return base.Channel.cancelPacketAsync(request);
        }
        
        public System.Threading.Tasks.Task<cancelPacketResponse> cancelPacketAsync(string apiPassword, ulong packetId) {
            cancelPacketRequest inValue = new cancelPacketRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            return ((Packetery)(this)).cancelPacketAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPacketsResponse Packetery.createPackets(createPacketsRequest request) {
            return base.Channel.createPackets(request);
        }
        
        public CreatePacketResult[] createPackets(string apiPassword, PacketAttributes[] packets, bool transaction) {
            createPacketsRequest inValue = new createPacketsRequest();
            inValue.apiPassword = apiPassword;
            inValue.packets = packets;
            inValue.transaction = transaction;
            createPacketsResponse retVal = ((Packetery)(this)).createPackets(inValue);
            return retVal.createPacketsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createPacketsResponse> Packetery.createPacketsAsync(createPacketsRequest request) {
            return base.Channel.createPacketsAsync(request);
        }
        
        public System.Threading.Tasks.Task<createPacketsResponse> createPacketsAsync(string apiPassword, PacketAttributes[] packets, bool transaction) {
            createPacketsRequest inValue = new createPacketsRequest();
            inValue.apiPassword = apiPassword;
            inValue.packets = packets;
            inValue.transaction = transaction;
            return ((Packetery)(this)).createPacketsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPacketClaimResponse Packetery.createPacketClaim(createPacketClaimRequest request) {
            return base.Channel.createPacketClaim(request);
        }
        
        public PacketIdDetail createPacketClaim(string apiPassword, ClaimAttributes claimAttributes) {
            createPacketClaimRequest inValue = new createPacketClaimRequest();
            inValue.apiPassword = apiPassword;
            inValue.claimAttributes = claimAttributes;
            createPacketClaimResponse retVal = ((Packetery)(this)).createPacketClaim(inValue);
            return retVal.createPacketClaimResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createPacketClaimResponse> Packetery.createPacketClaimAsync(createPacketClaimRequest request) {
            return base.Channel.createPacketClaimAsync(request);
        }
        
        public System.Threading.Tasks.Task<createPacketClaimResponse> createPacketClaimAsync(string apiPassword, ClaimAttributes claimAttributes) {
            createPacketClaimRequest inValue = new createPacketClaimRequest();
            inValue.apiPassword = apiPassword;
            inValue.claimAttributes = claimAttributes;
            return ((Packetery)(this)).createPacketClaimAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPacketClaimWithPasswordResponse Packetery.createPacketClaimWithPassword(createPacketClaimWithPasswordRequest request) {
            return base.Channel.createPacketClaimWithPassword(request);
        }
        
        public PacketDetail createPacketClaimWithPassword(string apiPassword, ClaimWithPasswordAttributes claimWithPasswordAttributes) {
            createPacketClaimWithPasswordRequest inValue = new createPacketClaimWithPasswordRequest();
            inValue.apiPassword = apiPassword;
            inValue.claimWithPasswordAttributes = claimWithPasswordAttributes;
            createPacketClaimWithPasswordResponse retVal = ((Packetery)(this)).createPacketClaimWithPassword(inValue);
            return retVal.createPacketClaimWithPasswordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createPacketClaimWithPasswordResponse> Packetery.createPacketClaimWithPasswordAsync(createPacketClaimWithPasswordRequest request) {
            return base.Channel.createPacketClaimWithPasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<createPacketClaimWithPasswordResponse> createPacketClaimWithPasswordAsync(string apiPassword, ClaimWithPasswordAttributes claimWithPasswordAttributes) {
            createPacketClaimWithPasswordRequest inValue = new createPacketClaimWithPasswordRequest();
            inValue.apiPassword = apiPassword;
            inValue.claimWithPasswordAttributes = claimWithPasswordAttributes;
            return ((Packetery)(this)).createPacketClaimWithPasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createShipmentResponse Packetery.createShipment(createShipmentRequest request) {
            return base.Channel.createShipment(request);
        }
        
        public ShipmentIdDetail createShipment(string apiPassword, ulong[] packetIds, string customBarcode) {
            createShipmentRequest inValue = new createShipmentRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetIds = packetIds;
            inValue.customBarcode = customBarcode;
            createShipmentResponse retVal = ((Packetery)(this)).createShipment(inValue);
            return retVal.createShipmentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createShipmentResponse> Packetery.createShipmentAsync(createShipmentRequest request) {
            return base.Channel.createShipmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<createShipmentResponse> createShipmentAsync(string apiPassword, ulong[] packetIds, string customBarcode) {
            createShipmentRequest inValue = new createShipmentRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetIds = packetIds;
            inValue.customBarcode = customBarcode;
            return ((Packetery)(this)).createShipmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shipmentPacketsResponse Packetery.shipmentPackets(shipmentPacketsRequest request) {
            return base.Channel.shipmentPackets(request);
        }
        
        public ShipmentPacketsResult shipmentPackets(string apiPassword, string shipmentId) {
            shipmentPacketsRequest inValue = new shipmentPacketsRequest();
            inValue.apiPassword = apiPassword;
            inValue.shipmentId = shipmentId;
            shipmentPacketsResponse retVal = ((Packetery)(this)).shipmentPackets(inValue);
            return retVal.shipmentPacketsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shipmentPacketsResponse> Packetery.shipmentPacketsAsync(shipmentPacketsRequest request) {
            return base.Channel.shipmentPacketsAsync(request);
        }
        
        public System.Threading.Tasks.Task<shipmentPacketsResponse> shipmentPacketsAsync(string apiPassword, string shipmentId) {
            shipmentPacketsRequest inValue = new shipmentPacketsRequest();
            inValue.apiPassword = apiPassword;
            inValue.shipmentId = shipmentId;
            return ((Packetery)(this)).shipmentPacketsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetStatusResponse Packetery.packetStatus(packetStatusRequest request) {
            return base.Channel.packetStatus(request);
        }
        
        public CurrentStatusRecord packetStatus(string apiPassword, ulong packetId) {
            packetStatusRequest inValue = new packetStatusRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            packetStatusResponse retVal = ((Packetery)(this)).packetStatus(inValue);
            return retVal.packetStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetStatusResponse> Packetery.packetStatusAsync(packetStatusRequest request) {
            return base.Channel.packetStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetStatusResponse> packetStatusAsync(string apiPassword, ulong packetId) {
            packetStatusRequest inValue = new packetStatusRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            return ((Packetery)(this)).packetStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetTrackingResponse Packetery.packetTracking(packetTrackingRequest request) {
            return base.Channel.packetTracking(request);
        }
        
        public StatusRecord[] packetTracking(string apiPassword, ulong packetId) {
            packetTrackingRequest inValue = new packetTrackingRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            packetTrackingResponse retVal = ((Packetery)(this)).packetTracking(inValue);
            return retVal.packetTrackingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetTrackingResponse> Packetery.packetTrackingAsync(packetTrackingRequest request) {
            return base.Channel.packetTrackingAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetTrackingResponse> packetTrackingAsync(string apiPassword, ulong packetId) {
            packetTrackingRequest inValue = new packetTrackingRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            return ((Packetery)(this)).packetTrackingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetCourierTrackingResponse Packetery.packetCourierTracking(packetCourierTrackingRequest request) {
            return base.Channel.packetCourierTracking(request);
        }
        
        public ExternalStatusRecord[] packetCourierTracking(string apiPassword, ulong packetId) {
            packetCourierTrackingRequest inValue = new packetCourierTrackingRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            packetCourierTrackingResponse retVal = ((Packetery)(this)).packetCourierTracking(inValue);
            return retVal.packetCourierTrackingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetCourierTrackingResponse> Packetery.packetCourierTrackingAsync(packetCourierTrackingRequest request) {
            return base.Channel.packetCourierTrackingAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetCourierTrackingResponse> packetCourierTrackingAsync(string apiPassword, ulong packetId) {
            packetCourierTrackingRequest inValue = new packetCourierTrackingRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            return ((Packetery)(this)).packetCourierTrackingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetGetStoredUntilResponse Packetery.packetGetStoredUntil(packetGetStoredUntilRequest request) {
            return base.Channel.packetGetStoredUntil(request);
        }
        
        public NullableDate packetGetStoredUntil(string apiPassword, ulong packetId) {
            packetGetStoredUntilRequest inValue = new packetGetStoredUntilRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            packetGetStoredUntilResponse retVal = ((Packetery)(this)).packetGetStoredUntil(inValue);
            return retVal.packetGetStoredUntilResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetGetStoredUntilResponse> Packetery.packetGetStoredUntilAsync(packetGetStoredUntilRequest request) {
            return base.Channel.packetGetStoredUntilAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetGetStoredUntilResponse> packetGetStoredUntilAsync(string apiPassword, ulong packetId) {
            packetGetStoredUntilRequest inValue = new packetGetStoredUntilRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            return ((Packetery)(this)).packetGetStoredUntilAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetSetStoredUntilResponse Packetery.packetSetStoredUntil(packetSetStoredUntilRequest request) {
            return base.Channel.packetSetStoredUntil(request);
        }
        
        public void packetSetStoredUntil(string apiPassword, ulong packetId, System.DateTime date) {
            packetSetStoredUntilRequest inValue = new packetSetStoredUntilRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.date = date;
            packetSetStoredUntilResponse retVal = ((Packetery)(this)).packetSetStoredUntil(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetSetStoredUntilResponse> Packetery.packetSetStoredUntilAsync(packetSetStoredUntilRequest request) {
            return base.Channel.packetSetStoredUntilAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetSetStoredUntilResponse> packetSetStoredUntilAsync(string apiPassword, ulong packetId, System.DateTime date) {
            packetSetStoredUntilRequest inValue = new packetSetStoredUntilRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.date = date;
            return ((Packetery)(this)).packetSetStoredUntilAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        barcodePngResponse Packetery.barcodePng(barcodePngRequest request) {
            return base.Channel.barcodePng(request);
        }
        
        public byte[] barcodePng(string apiPassword, string barcode) {
            barcodePngRequest inValue = new barcodePngRequest();
            inValue.apiPassword = apiPassword;
            inValue.barcode = barcode;
            barcodePngResponse retVal = ((Packetery)(this)).barcodePng(inValue);
            return retVal.barcodePngResponseResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<barcodePngResponse> Packetery.barcodePngAsync(barcodePngRequest request) {
            return base.Channel.barcodePngAsync(request);
        }
        
        public System.Threading.Tasks.Task<barcodePngResponse> barcodePngAsync(string apiPassword, string barcode) {
            barcodePngRequest inValue = new barcodePngRequest();
            inValue.apiPassword = apiPassword;
            inValue.barcode = barcode;
            return ((Packetery)(this)).barcodePngAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetLabelPdfResponse Packetery.packetLabelPdf(packetLabelPdfRequest request) {
            return base.Channel.packetLabelPdf(request);
        }
        
        public byte[] packetLabelPdf(string apiPassword, ulong packetId, string format, uint offset) {
            packetLabelPdfRequest inValue = new packetLabelPdfRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.format = format;
            inValue.offset = offset;
            packetLabelPdfResponse retVal = ((Packetery)(this)).packetLabelPdf(inValue);
            return retVal.packetLabelPdfResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetLabelPdfResponse> Packetery.packetLabelPdfAsync(packetLabelPdfRequest request) {
            return base.Channel.packetLabelPdfAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetLabelPdfResponse> packetLabelPdfAsync(string apiPassword, ulong packetId, string format, uint offset) {
            packetLabelPdfRequest inValue = new packetLabelPdfRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.format = format;
            inValue.offset = offset;
            return ((Packetery)(this)).packetLabelPdfAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetsLabelsPdfResponse Packetery.packetsLabelsPdf(packetsLabelsPdfRequest request) {
            return base.Channel.packetsLabelsPdf(request);
        }
        
        public byte[] packetsLabelsPdf(string apiPassword, ulong[] packetIds, string format, uint offset) {
            packetsLabelsPdfRequest inValue = new packetsLabelsPdfRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetIds = packetIds;
            inValue.format = format;
            inValue.offset = offset;
            packetsLabelsPdfResponse retVal = ((Packetery)(this)).packetsLabelsPdf(inValue);
            return retVal.packetsLabelsPdfResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetsLabelsPdfResponse> Packetery.packetsLabelsPdfAsync(packetsLabelsPdfRequest request) {
            return base.Channel.packetsLabelsPdfAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetsLabelsPdfResponse> packetsLabelsPdfAsync(string apiPassword, ulong[] packetIds, string format, uint offset) {
            packetsLabelsPdfRequest inValue = new packetsLabelsPdfRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetIds = packetIds;
            inValue.format = format;
            inValue.offset = offset;
            return ((Packetery)(this)).packetsLabelsPdfAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetLabelZplResponse Packetery.packetLabelZpl(packetLabelZplRequest request) {
            return base.Channel.packetLabelZpl(request);
        }
        
        public string packetLabelZpl(string apiPassword, ulong packetId, uint dpi) {
            packetLabelZplRequest inValue = new packetLabelZplRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.dpi = dpi;
            packetLabelZplResponse retVal = ((Packetery)(this)).packetLabelZpl(inValue);
            return retVal.packetLabelZplResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetLabelZplResponse> Packetery.packetLabelZplAsync(packetLabelZplRequest request) {
            return base.Channel.packetLabelZplAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetLabelZplResponse> packetLabelZplAsync(string apiPassword, ulong packetId, uint dpi) {
            packetLabelZplRequest inValue = new packetLabelZplRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.dpi = dpi;
            return ((Packetery)(this)).packetLabelZplAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCountryStatusResponse Packetery.setCountryStatus(setCountryStatusRequest request) {
            return base.Channel.setCountryStatus(request);
        }
        
        public void setCountryStatus(string apiPassword, string country, string status) {
            setCountryStatusRequest inValue = new setCountryStatusRequest();
            inValue.apiPassword = apiPassword;
            inValue.country = country;
            inValue.status = status;
            setCountryStatusResponse retVal = ((Packetery)(this)).setCountryStatus(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setCountryStatusResponse> Packetery.setCountryStatusAsync(setCountryStatusRequest request) {
            return base.Channel.setCountryStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<setCountryStatusResponse> setCountryStatusAsync(string apiPassword, string country, string status) {
            setCountryStatusRequest inValue = new setCountryStatusRequest();
            inValue.apiPassword = apiPassword;
            inValue.country = country;
            inValue.status = status;
            return ((Packetery)(this)).setCountryStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setBranchStatusResponse Packetery.setBranchStatus(setBranchStatusRequest request) {
            return base.Channel.setBranchStatus(request);
        }
        
        public void setBranchStatus(string apiPassword, uint id, string status) {
            setBranchStatusRequest inValue = new setBranchStatusRequest();
            inValue.apiPassword = apiPassword;
            inValue.id = id;
            inValue.status = status;
            setBranchStatusResponse retVal = ((Packetery)(this)).setBranchStatus(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setBranchStatusResponse> Packetery.setBranchStatusAsync(setBranchStatusRequest request) {
            return base.Channel.setBranchStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<setBranchStatusResponse> setBranchStatusAsync(string apiPassword, uint id, string status) {
            setBranchStatusRequest inValue = new setBranchStatusRequest();
            inValue.apiPassword = apiPassword;
            inValue.id = id;
            inValue.status = status;
            return ((Packetery)(this)).setBranchStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetCourierNumberResponse Packetery.packetCourierNumber(packetCourierNumberRequest request) {
            return base.Channel.packetCourierNumber(request);
        }
        
        public string packetCourierNumber(string apiPassword, ulong packetId) {
            packetCourierNumberRequest inValue = new packetCourierNumberRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            packetCourierNumberResponse retVal = ((Packetery)(this)).packetCourierNumber(inValue);
            return retVal.packetCourierNumberResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetCourierNumberResponse> Packetery.packetCourierNumberAsync(packetCourierNumberRequest request) {
            return base.Channel.packetCourierNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetCourierNumberResponse> packetCourierNumberAsync(string apiPassword, ulong packetId) {
            packetCourierNumberRequest inValue = new packetCourierNumberRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            return ((Packetery)(this)).packetCourierNumberAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetCourierNumberV2Response Packetery.packetCourierNumberV2(packetCourierNumberV2Request request) {
            return base.Channel.packetCourierNumberV2(request);
        }
        
        public packetCourierNumberV2Result packetCourierNumberV2(string apiPassword, ulong packetId) {
            packetCourierNumberV2Request inValue = new packetCourierNumberV2Request();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            packetCourierNumberV2Response retVal = ((Packetery)(this)).packetCourierNumberV2(inValue);
            return retVal.packetCourierNumberV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetCourierNumberV2Response> Packetery.packetCourierNumberV2Async(packetCourierNumberV2Request request) {
            return base.Channel.packetCourierNumberV2Async(request);
        }
        
        public System.Threading.Tasks.Task<packetCourierNumberV2Response> packetCourierNumberV2Async(string apiPassword, ulong packetId) {
            packetCourierNumberV2Request inValue = new packetCourierNumberV2Request();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            return ((Packetery)(this)).packetCourierNumberV2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetCourierBarcodeResponse Packetery.packetCourierBarcode(packetCourierBarcodeRequest request) {
            return base.Channel.packetCourierBarcode(request);
        }
        
        public string packetCourierBarcode(string apiPassword, ulong packetId, string courierNumber) {
            packetCourierBarcodeRequest inValue = new packetCourierBarcodeRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.courierNumber = courierNumber;
            packetCourierBarcodeResponse retVal = ((Packetery)(this)).packetCourierBarcode(inValue);
            return retVal.packetCourierBarcodeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetCourierBarcodeResponse> Packetery.packetCourierBarcodeAsync(packetCourierBarcodeRequest request) {
            return base.Channel.packetCourierBarcodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetCourierBarcodeResponse> packetCourierBarcodeAsync(string apiPassword, ulong packetId, string courierNumber) {
            packetCourierBarcodeRequest inValue = new packetCourierBarcodeRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.courierNumber = courierNumber;
            return ((Packetery)(this)).packetCourierBarcodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetCourierLabelPngResponse Packetery.packetCourierLabelPng(packetCourierLabelPngRequest request) {
            return base.Channel.packetCourierLabelPng(request);
        }
        
        public byte[] packetCourierLabelPng(string apiPassword, ulong packetId, string courierNumber) {
            packetCourierLabelPngRequest inValue = new packetCourierLabelPngRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.courierNumber = courierNumber;
            packetCourierLabelPngResponse retVal = ((Packetery)(this)).packetCourierLabelPng(inValue);
            return retVal.packetCourierLabelPngResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetCourierLabelPngResponse> Packetery.packetCourierLabelPngAsync(packetCourierLabelPngRequest request) {
            return base.Channel.packetCourierLabelPngAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetCourierLabelPngResponse> packetCourierLabelPngAsync(string apiPassword, ulong packetId, string courierNumber) {
            packetCourierLabelPngRequest inValue = new packetCourierLabelPngRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.courierNumber = courierNumber;
            return ((Packetery)(this)).packetCourierLabelPngAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetCourierLabelPdfResponse Packetery.packetCourierLabelPdf(packetCourierLabelPdfRequest request) {
            return base.Channel.packetCourierLabelPdf(request);
        }
        
        public byte[] packetCourierLabelPdf(string apiPassword, ulong packetId, string courierNumber) {
            packetCourierLabelPdfRequest inValue = new packetCourierLabelPdfRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.courierNumber = courierNumber;
            packetCourierLabelPdfResponse retVal = ((Packetery)(this)).packetCourierLabelPdf(inValue);
            return retVal.packetCourierLabelPdfResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetCourierLabelPdfResponse> Packetery.packetCourierLabelPdfAsync(packetCourierLabelPdfRequest request) {
            return base.Channel.packetCourierLabelPdfAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetCourierLabelPdfResponse> packetCourierLabelPdfAsync(string apiPassword, ulong packetId, string courierNumber) {
            packetCourierLabelPdfRequest inValue = new packetCourierLabelPdfRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.courierNumber = courierNumber;
            return ((Packetery)(this)).packetCourierLabelPdfAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetsCourierLabelsPdfResponse Packetery.packetsCourierLabelsPdf(packetsCourierLabelsPdfRequest request) {
            return base.Channel.packetsCourierLabelsPdf(request);
        }
        
        public byte[] packetsCourierLabelsPdf(string apiPassword, PacketIdWithCourierNumber[] packetIdsWithCourierNumbers, uint offset, string format) {
            packetsCourierLabelsPdfRequest inValue = new packetsCourierLabelsPdfRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetIdsWithCourierNumbers = packetIdsWithCourierNumbers;
            inValue.offset = offset;
            inValue.format = format;
            packetsCourierLabelsPdfResponse retVal = ((Packetery)(this)).packetsCourierLabelsPdf(inValue);
            return retVal.packetsCourierLabelsPdfResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetsCourierLabelsPdfResponse> Packetery.packetsCourierLabelsPdfAsync(packetsCourierLabelsPdfRequest request) {
            return base.Channel.packetsCourierLabelsPdfAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetsCourierLabelsPdfResponse> packetsCourierLabelsPdfAsync(string apiPassword, PacketIdWithCourierNumber[] packetIdsWithCourierNumbers, uint offset, string format) {
            packetsCourierLabelsPdfRequest inValue = new packetsCourierLabelsPdfRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetIdsWithCourierNumbers = packetIdsWithCourierNumbers;
            inValue.offset = offset;
            inValue.format = format;
            return ((Packetery)(this)).packetsCourierLabelsPdfAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetCourierLabelZplResponse Packetery.packetCourierLabelZpl(packetCourierLabelZplRequest request) {
            return base.Channel.packetCourierLabelZpl(request);
        }
        
        public string packetCourierLabelZpl(string apiPassword, ulong packetId, string courierNumber, uint dpi) {
            packetCourierLabelZplRequest inValue = new packetCourierLabelZplRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.courierNumber = courierNumber;
            inValue.dpi = dpi;
            packetCourierLabelZplResponse retVal = ((Packetery)(this)).packetCourierLabelZpl(inValue);
            return retVal.packetCourierLabelZplResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetCourierLabelZplResponse> Packetery.packetCourierLabelZplAsync(packetCourierLabelZplRequest request) {
            return base.Channel.packetCourierLabelZplAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetCourierLabelZplResponse> packetCourierLabelZplAsync(string apiPassword, ulong packetId, string courierNumber, uint dpi) {
            packetCourierLabelZplRequest inValue = new packetCourierLabelZplRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.courierNumber = courierNumber;
            inValue.dpi = dpi;
            return ((Packetery)(this)).packetCourierLabelZplAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetCourierConfirmResponse Packetery.packetCourierConfirm(packetCourierConfirmRequest request) {
            return base.Channel.packetCourierConfirm(request);
        }
        
        public void packetCourierConfirm(string apiPassword, ulong packetId, string courierNumber) {
            packetCourierConfirmRequest inValue = new packetCourierConfirmRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.courierNumber = courierNumber;
            packetCourierConfirmResponse retVal = ((Packetery)(this)).packetCourierConfirm(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetCourierConfirmResponse> Packetery.packetCourierConfirmAsync(packetCourierConfirmRequest request) {
            return base.Channel.packetCourierConfirmAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetCourierConfirmResponse> packetCourierConfirmAsync(string apiPassword, ulong packetId, string courierNumber) {
            packetCourierConfirmRequest inValue = new packetCourierConfirmRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.courierNumber = courierNumber;
            return ((Packetery)(this)).packetCourierConfirmAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        senderGetReturnStringResponse Packetery.senderGetReturnString(senderGetReturnStringRequest request) {
            return base.Channel.senderGetReturnString(request);
        }
        
        public string senderGetReturnString(string apiPassword, string sender) {
            senderGetReturnStringRequest inValue = new senderGetReturnStringRequest();
            inValue.apiPassword = apiPassword;
            inValue.sender = sender;
            senderGetReturnStringResponse retVal = ((Packetery)(this)).senderGetReturnString(inValue);
            return retVal.senderGetReturnStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<senderGetReturnStringResponse> Packetery.senderGetReturnStringAsync(senderGetReturnStringRequest request) {
            return base.Channel.senderGetReturnStringAsync(request);
        }
        
        public System.Threading.Tasks.Task<senderGetReturnStringResponse> senderGetReturnStringAsync(string apiPassword, string sender) {
            senderGetReturnStringRequest inValue = new senderGetReturnStringRequest();
            inValue.apiPassword = apiPassword;
            inValue.sender = sender;
            return ((Packetery)(this)).senderGetReturnStringAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        senderGetReturnRoutingResponse Packetery.senderGetReturnRouting(senderGetReturnRoutingRequest request) {
            return base.Channel.senderGetReturnRouting(request);
        }
        
        public string[] senderGetReturnRouting(string apiPassword, string sender) {
            senderGetReturnRoutingRequest inValue = new senderGetReturnRoutingRequest();
            inValue.apiPassword = apiPassword;
            inValue.sender = sender;
            senderGetReturnRoutingResponse retVal = ((Packetery)(this)).senderGetReturnRouting(inValue);
            return retVal.senderGetReturnRoutingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<senderGetReturnRoutingResponse> Packetery.senderGetReturnRoutingAsync(senderGetReturnRoutingRequest request) {
            return base.Channel.senderGetReturnRoutingAsync(request);
        }
        
        public System.Threading.Tasks.Task<senderGetReturnRoutingResponse> senderGetReturnRoutingAsync(string apiPassword, string sender) {
            senderGetReturnRoutingRequest inValue = new senderGetReturnRoutingRequest();
            inValue.apiPassword = apiPassword;
            inValue.sender = sender;
            return ((Packetery)(this)).senderGetReturnRoutingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adviseBranchResponse Packetery.adviseBranch(adviseBranchRequest request) {
            return base.Channel.adviseBranch(request);
        }
        
        public void adviseBranch(string apiPassword, string email, string phone, uint addressId) {
            adviseBranchRequest inValue = new adviseBranchRequest();
            inValue.apiPassword = apiPassword;
            inValue.email = email;
            inValue.phone = phone;
            inValue.addressId = addressId;
            adviseBranchResponse retVal = ((Packetery)(this)).adviseBranch(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<adviseBranchResponse> Packetery.adviseBranchAsync(adviseBranchRequest request) {
            return base.Channel.adviseBranchAsync(request);
        }
        
        public System.Threading.Tasks.Task<adviseBranchResponse> adviseBranchAsync(string apiPassword, string email, string phone, uint addressId) {
            adviseBranchRequest inValue = new adviseBranchRequest();
            inValue.apiPassword = apiPassword;
            inValue.email = email;
            inValue.phone = phone;
            inValue.addressId = addressId;
            return ((Packetery)(this)).adviseBranchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetCodResponse Packetery.packetCod(packetCodRequest request) {
            return base.Channel.packetCod(request);
        }
        
        public decimal packetCod(string apiPassword, ulong packetId) {
            packetCodRequest inValue = new packetCodRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            packetCodResponse retVal = ((Packetery)(this)).packetCod(inValue);
            return retVal.packetCodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetCodResponse> Packetery.packetCodAsync(packetCodRequest request) {
            return base.Channel.packetCodAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetCodResponse> packetCodAsync(string apiPassword, ulong packetId) {
            packetCodRequest inValue = new packetCodRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            return ((Packetery)(this)).packetCodAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePacketResponse Packetery.updatePacket(updatePacketRequest request) {
            return base.Channel.updatePacket(request);
        }
        
        public void updatePacket(string apiPassword, ulong packetId, UpdatePacketAttributes updateAttributes) {
            updatePacketRequest inValue = new updatePacketRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.updateAttributes = updateAttributes;
            updatePacketResponse retVal = ((Packetery)(this)).updatePacket(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updatePacketResponse> Packetery.updatePacketAsync(updatePacketRequest request) {
            return base.Channel.updatePacketAsync(request);
        }
        
        public System.Threading.Tasks.Task<updatePacketResponse> updatePacketAsync(string apiPassword, ulong packetId, UpdatePacketAttributes updateAttributes) {
            updatePacketRequest inValue = new updatePacketRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            inValue.updateAttributes = updateAttributes;
            return ((Packetery)(this)).updatePacketAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPacketResponse Packetery.createPacketLiftago(createPacketLiftagoRequest request) {
            return base.Channel.createPacketLiftago(request);
        }
        
        public PacketIdDetail createPacketLiftago(string apiPassword, PacketLiftagoAttributes liftagoAttributes) {
            createPacketLiftagoRequest inValue = new createPacketLiftagoRequest();
            inValue.apiPassword = apiPassword;
            inValue.liftagoAttributes = liftagoAttributes;
            createPacketResponse retVal = ((Packetery)(this)).createPacketLiftago(inValue);
            return retVal.createPacketResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createPacketResponse> Packetery.createPacketLiftagoAsync(createPacketLiftagoRequest request) {
            return base.Channel.createPacketLiftagoAsync(request);
        }
        
        public System.Threading.Tasks.Task<createPacketResponse> createPacketLiftagoAsync(string apiPassword, PacketLiftagoAttributes liftagoAttributes) {
            createPacketLiftagoRequest inValue = new createPacketLiftagoRequest();
            inValue.apiPassword = apiPassword;
            inValue.liftagoAttributes = liftagoAttributes;
            return ((Packetery)(this)).createPacketLiftagoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isLiftagoAvailableResponse Packetery.isLiftagoAvailable(isLiftagoAvailableRequest request) {
            return base.Channel.isLiftagoAvailable(request);
        }
        
        public IsLiftagoAvailableDetail isLiftagoAvailable(string apiPassword, IsLiftagoAvailable addresses) {
            isLiftagoAvailableRequest inValue = new isLiftagoAvailableRequest();
            inValue.apiPassword = apiPassword;
            inValue.addresses = addresses;
            isLiftagoAvailableResponse retVal = ((Packetery)(this)).isLiftagoAvailable(inValue);
            return retVal.isLiftagoAvailableResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<isLiftagoAvailableResponse> Packetery.isLiftagoAvailableAsync(isLiftagoAvailableRequest request) {
            return base.Channel.isLiftagoAvailableAsync(request);
        }
        
        public System.Threading.Tasks.Task<isLiftagoAvailableResponse> isLiftagoAvailableAsync(string apiPassword, IsLiftagoAvailable addresses) {
            isLiftagoAvailableRequest inValue = new isLiftagoAvailableRequest();
            inValue.apiPassword = apiPassword;
            inValue.addresses = addresses;
            return ((Packetery)(this)).isLiftagoAvailableAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getConsignmentPasswordResponse Packetery.getConsignmentPassword(getConsignmentPasswordRequest request) {
            return base.Channel.getConsignmentPassword(request);
        }
        
        public ConsignmentPasswordResult getConsignmentPassword(string apiPassword, PacketConsignerAttributes packetConsignerAttributes) {
            getConsignmentPasswordRequest inValue = new getConsignmentPasswordRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetConsignerAttributes = packetConsignerAttributes;
            getConsignmentPasswordResponse retVal = ((Packetery)(this)).getConsignmentPassword(inValue);
            return retVal.getConsignmentPasswordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getConsignmentPasswordResponse> Packetery.getConsignmentPasswordAsync(getConsignmentPasswordRequest request) {
            return base.Channel.getConsignmentPasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<getConsignmentPasswordResponse> getConsignmentPasswordAsync(string apiPassword, PacketConsignerAttributes packetConsignerAttributes) {
            getConsignmentPasswordRequest inValue = new getConsignmentPasswordRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetConsignerAttributes = packetConsignerAttributes;
            return ((Packetery)(this)).getConsignmentPasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createStorageFileResponse Packetery.createStorageFile(createStorageFileRequest request) {
            return base.Channel.createStorageFile(request);
        }
        
        public StorageFile createStorageFile(string apiPassword, StorageFileAttributes storageFileAttributes) {
            createStorageFileRequest inValue = new createStorageFileRequest();
            inValue.apiPassword = apiPassword;
            inValue.storageFileAttributes = storageFileAttributes;
            createStorageFileResponse retVal = ((Packetery)(this)).createStorageFile(inValue);
            return retVal.storageFile;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createStorageFileResponse> Packetery.createStorageFileAsync(createStorageFileRequest request) {
            return base.Channel.createStorageFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<createStorageFileResponse> createStorageFileAsync(string apiPassword, StorageFileAttributes storageFileAttributes) {
            createStorageFileRequest inValue = new createStorageFileRequest();
            inValue.apiPassword = apiPassword;
            inValue.storageFileAttributes = storageFileAttributes;
            return ((Packetery)(this)).createStorageFileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        listStorageFileResponse Packetery.listStorageFile(listStorageFileRequest request) {
            return base.Channel.listStorageFile(request);
        }
        
        public StorageFile[] listStorageFile(string apiPassword, ListStorageFileAttributes listStorageFileAttributes) {
            listStorageFileRequest inValue = new listStorageFileRequest();
            inValue.apiPassword = apiPassword;
            inValue.listStorageFileAttributes = listStorageFileAttributes;
            listStorageFileResponse retVal = ((Packetery)(this)).listStorageFile(inValue);
            return retVal.storageFiles;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<listStorageFileResponse> Packetery.listStorageFileAsync(listStorageFileRequest request) {
            return base.Channel.listStorageFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<listStorageFileResponse> listStorageFileAsync(string apiPassword, ListStorageFileAttributes listStorageFileAttributes) {
            listStorageFileRequest inValue = new listStorageFileRequest();
            inValue.apiPassword = apiPassword;
            inValue.listStorageFileAttributes = listStorageFileAttributes;
            return ((Packetery)(this)).listStorageFileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        packetInfoResponse Packetery.packetInfo(packetInfoRequest request) {
            return base.Channel.packetInfo(request);
        }
        
        public PacketInfoResult packetInfo(string apiPassword, ulong packetId) {
            packetInfoRequest inValue = new packetInfoRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            packetInfoResponse retVal = ((Packetery)(this)).packetInfo(inValue);
            return retVal.packetInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<packetInfoResponse> Packetery.packetInfoAsync(packetInfoRequest request) {
            return base.Channel.packetInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<packetInfoResponse> packetInfoAsync(string apiPassword, ulong packetId) {
            packetInfoRequest inValue = new packetInfoRequest();
            inValue.apiPassword = apiPassword;
            inValue.packetId = packetId;
            return ((Packetery)(this)).packetInfoAsync(inValue);
        }
    }
}

#pragma warning restore 1591
