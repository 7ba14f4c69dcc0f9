namespace Pritelor.Next.Windows.Forms {
    using System;

    public interface ITool
    {

        Pritelor.Next.Windows.Forms.PritelorCalendar DayView { get; set; }

        void MouseMove(System.Windows.Forms.MouseEventArgs e);

        void MouseUp(System.Windows.Forms.MouseEventArgs e);

        void MouseDown(System.Windows.Forms.MouseEventArgs e);
    }

    public delegate void NewAppointmentEventHandler(object sender, Pritelor.Next.Windows.Forms.NewAppointmentEventArgs args);

    public delegate void ResolveAppointmentsEventHandler(object sender, Pritelor.Next.Windows.Forms.ResolveAppointmentsEventArgs args);

    public enum SelectionType {
        DateRange,
        Appointment
    }
}

namespace Pritelor.Suite.Erp.Forms {
    using System;
    using System.Windows.Forms;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Pritelor.Suite.Erp.Forms.com.sf.ws;

    public delegate void BoolValueChangedEventHandler(object sender, Pritelor.Suite.Erp.Forms.BoolValueChangedEventArgs e);

    public delegate void BrandsDelegate(System.Data.DataTable dt);

    public enum DialogButtons {
        YES_NO = 1,
        ACCEPT_CANCEL = 2,
        OK = 3
    }

    public delegate void FormatCellEventHandler(object sender, Pritelor.Suite.Erp.Forms.DataGridFormatCellEventArgs e);

    internal delegate void Function();

    public enum InventoryDifferenceStatusConstants {
        Created,
        InProcess,
        Closed
    }

    public enum POSBrowseMode {
        Products = 1,
        Search = 2,
        Hold = 4
    }

    public enum POSMode {
        None,
        Browse,
        Payment
    }

    public delegate void ProductsDelegate(System.Data.DataTable dt);

    internal struct PromotionConfigurationObject {

        public object[] products;
        public object[] category;
        public object[] brands;
    }

    public delegate void PromotionsDelegate(System.Data.DataTable dr);
}
namespace Pritelor.Suite.Erp.Forms.com.sf.ws.cancel {
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.cfdi.solucionfactible.com", ConfigurationName="com.sf.ws.cancel.CancelacionPortType")]
    public interface CancelacionPortType
    {
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:getStatusCancelacionAsincrona", ReplyAction="urn:getStatusCancelacionAsincronaResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.cancel.getStatusCancelacionAsincronaResponse getStatusCancelacionAsincrona(com.sf.ws.cancel.getStatusCancelacionAsincronaRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelarSectorPrimario", ReplyAction="urn:cancelarSectorPrimarioResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.cancel.cancelarSectorPrimarioResponse cancelarSectorPrimario(com.sf.ws.cancel.cancelarSectorPrimarioRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:enviarSolicitudCancelacionAsincrono", ReplyAction="urn:enviarSolicitudCancelacionAsincronoResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.cancel.enviarSolicitudCancelacionAsincronoResponse enviarSolicitudCancelacionAsincrono(com.sf.ws.cancel.enviarSolicitudCancelacionAsincronoRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelar", ReplyAction="urn:cancelarResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.cancel.cancelarResponse cancelar(com.sf.ws.cancel.cancelarRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:enviarSolicitudCancelacion", ReplyAction="urn:enviarSolicitudCancelacionResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.cancel.enviarSolicitudCancelacionResponse enviarSolicitudCancelacion(com.sf.ws.cancel.enviarSolicitudCancelacionRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelarAsincrono", ReplyAction="urn:cancelarAsincronoResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.cancel.cancelarAsincronoResponse cancelarAsincrono(com.sf.ws.cancel.cancelarAsincronoRequest request);
    }
}
namespace Pritelor.Suite.Erp.Forms.com.sf.ws {
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", ConfigurationName="com.sf.ws.TimbradoPortType")]
    public interface TimbradoPortType
    {
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelarPorNotaCredito", ReplyAction="urn:cancelarPorNotaCreditoResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.cancelarPorNotaCreditoResponse cancelarPorNotaCredito(com.sf.ws.cancelarPorNotaCreditoRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelarViaCSDAlmacenado", ReplyAction="urn:cancelarViaCSDAlmacenadoResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.cancelarViaCSDAlmacenadoResponse cancelarViaCSDAlmacenado(com.sf.ws.cancelarViaCSDAlmacenadoRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelar", ReplyAction="urn:cancelarResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.cancelarResponse cancelar(com.sf.ws.cancelarRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:enviarSolicitudCancelacion", ReplyAction="urn:enviarSolicitudCancelacionResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.enviarSolicitudCancelacionResponse enviarSolicitudCancelacion(com.sf.ws.enviarSolicitudCancelacionRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:timbrarBase64", ReplyAction="urn:timbrarBase64Response")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.timbrarBase64Response timbrarBase64(com.sf.ws.timbrarBase64Request request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:timbrar", ReplyAction="urn:timbrarResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.timbrarResponse timbrar(com.sf.ws.timbrarRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelarBase64", ReplyAction="urn:cancelarBase64Response")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        com.sf.ws.cancelarBase64Response cancelarBase64(com.sf.ws.cancelarBase64Request request);
    }
}
