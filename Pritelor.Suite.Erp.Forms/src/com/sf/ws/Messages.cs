namespace Pritelor.Suite.Erp.Forms.com.sf.ws
{
    using System.ServiceModel;

    // The messages of the stamping service's contract (TimbradoPortType): each request carries the
    // parameters its client method sets, each response the result it returns.
    [MessageContract(WrapperName="cancelarPorNotaCredito", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class cancelarPorNotaCreditoRequest
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public string usuario;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        public string password;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        public string uuid;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=3)]
        public byte[] derCertCSD;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=4)]
        public byte[] derKeyCSD;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=5)]
        public string contrasenaCSD;
    }

    [MessageContract(WrapperName="cancelarPorNotaCreditoResponse", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class cancelarPorNotaCreditoResponse
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public CFDIResultadoCertificacion @return;
    }

    [MessageContract(WrapperName="cancelarViaCSDAlmacenado", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class cancelarViaCSDAlmacenadoRequest
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public string usuario;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        public string password;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        public string rfcEmisor;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=3)]
        public string[] uuids;
    }

    [MessageContract(WrapperName="cancelarViaCSDAlmacenadoResponse", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class cancelarViaCSDAlmacenadoResponse
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public CFDICancelacion @return;
    }

    [MessageContract(WrapperName="cancelar", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class cancelarRequest
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public string usuario;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        public string password;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        public string[] uuids;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=3)]
        public byte[] derCertCSD;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=4)]
        public byte[] derKeyCSD;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=5)]
        public string contrasenaCSD;
    }

    [MessageContract(WrapperName="cancelarResponse", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class cancelarResponse
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public CFDICancelacion @return;
    }

    [MessageContract(WrapperName="enviarSolicitudCancelacion", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class enviarSolicitudCancelacionRequest
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public string usuario;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        public string password;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        public byte[] solicitudCancelacion;
    }

    [MessageContract(WrapperName="enviarSolicitudCancelacionResponse", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class enviarSolicitudCancelacionResponse
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public CFDICancelacion @return;
    }

    [MessageContract(WrapperName="timbrarBase64", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class timbrarBase64Request
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public string usuario;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        public string password;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        public string cfdiBase64;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=3)]
        public bool zip;
    }

    [MessageContract(WrapperName="timbrarBase64Response", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class timbrarBase64Response
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public CFDICertificacion @return;
    }

    [MessageContract(WrapperName="timbrar", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class timbrarRequest
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public string usuario;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        public string password;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        public byte[] cfdi;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=3)]
        public bool zip;
    }

    [MessageContract(WrapperName="timbrarResponse", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class timbrarResponse
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public CFDICertificacion @return;
    }

    [MessageContract(WrapperName="cancelarBase64", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class cancelarBase64Request
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public string usuario;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        public string password;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        public string[] uuids;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=3)]
        public string derCertCSDBase64;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=4)]
        public string derKeyCSDBase64;
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=5)]
        public string contrasenaCSD;
    }

    [MessageContract(WrapperName="cancelarBase64Response", WrapperNamespace="http://timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
    public class cancelarBase64Response
    {
        [MessageBodyMember(Namespace="http://timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        public CFDICancelacion @return;
    }

    /// <summary>A stamping's result.</summary>
    public class CFDICertificacion
    {
    }

    /// <summary>The result of a cancellation by credit note.</summary>
    public class CFDIResultadoCertificacion
    {
    }

    /// <summary>A cancellation's result.</summary>
    public class CFDICancelacion
    {
    }
}

namespace Pritelor.Suite.Erp.Forms.com.sf.ws.cancel
{
    // The messages of the cancellation service's contract (CancelacionPortType), which no client calls.
    public class getStatusCancelacionAsincronaRequest
    {
    }

    public class getStatusCancelacionAsincronaResponse
    {
    }

    public class cancelarSectorPrimarioRequest
    {
    }

    public class cancelarSectorPrimarioResponse
    {
    }

    public class enviarSolicitudCancelacionAsincronoRequest
    {
    }

    public class enviarSolicitudCancelacionAsincronoResponse
    {
    }

    public class cancelarRequest
    {
    }

    public class cancelarResponse
    {
    }

    public class enviarSolicitudCancelacionRequest
    {
    }

    public class enviarSolicitudCancelacionResponse
    {
    }

    public class cancelarAsincronoRequest
    {
    }

    public class cancelarAsincronoResponse
    {
    }
}
