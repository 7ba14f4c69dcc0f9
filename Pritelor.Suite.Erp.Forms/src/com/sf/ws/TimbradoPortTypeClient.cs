namespace Pritelor.Suite.Erp.Forms.com.sf.ws
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TimbradoPortTypeClient : System.ServiceModel.ClientBase<TimbradoPortType>, TimbradoPortType
    {
        
        public TimbradoPortTypeClient()
        {
        }
        
        public TimbradoPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public TimbradoPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public TimbradoPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public TimbradoPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelarPorNotaCreditoResponse TimbradoPortType.cancelarPorNotaCredito(cancelarPorNotaCreditoRequest request)
        {
            return base.Channel.cancelarPorNotaCredito(request);
        }
        
        public CFDIResultadoCertificacion cancelarPorNotaCredito(string usuario, string password, string uuid, byte[] derCertCSD, byte[] derKeyCSD, string contrasenaCSD)
        {
            cancelarPorNotaCreditoRequest inValue = new cancelarPorNotaCreditoRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuid = uuid;
            inValue.derCertCSD = derCertCSD;
            inValue.derKeyCSD = derKeyCSD;
            inValue.contrasenaCSD = contrasenaCSD;
            cancelarPorNotaCreditoResponse retVal = ((TimbradoPortType)(this)).cancelarPorNotaCredito(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelarViaCSDAlmacenadoResponse TimbradoPortType.cancelarViaCSDAlmacenado(cancelarViaCSDAlmacenadoRequest request)
        {
            return base.Channel.cancelarViaCSDAlmacenado(request);
        }
        
        public CFDICancelacion cancelarViaCSDAlmacenado(string usuario, string password, string rfcEmisor, string[] uuids)
        {
            cancelarViaCSDAlmacenadoRequest inValue = new cancelarViaCSDAlmacenadoRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.uuids = uuids;
            cancelarViaCSDAlmacenadoResponse retVal = ((TimbradoPortType)(this)).cancelarViaCSDAlmacenado(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelarResponse TimbradoPortType.cancelar(cancelarRequest request)
        {
            return base.Channel.cancelar(request);
        }
        
        public CFDICancelacion cancelar(string usuario, string password, string[] uuids, byte[] derCertCSD, byte[] derKeyCSD, string contrasenaCSD)
        {
            cancelarRequest inValue = new cancelarRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuids = uuids;
            inValue.derCertCSD = derCertCSD;
            inValue.derKeyCSD = derKeyCSD;
            inValue.contrasenaCSD = contrasenaCSD;
            cancelarResponse retVal = ((TimbradoPortType)(this)).cancelar(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarSolicitudCancelacionResponse TimbradoPortType.enviarSolicitudCancelacion(enviarSolicitudCancelacionRequest request)
        {
            return base.Channel.enviarSolicitudCancelacion(request);
        }
        
        public CFDICancelacion enviarSolicitudCancelacion(string usuario, string password, byte[] solicitudCancelacion)
        {
            enviarSolicitudCancelacionRequest inValue = new enviarSolicitudCancelacionRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.solicitudCancelacion = solicitudCancelacion;
            enviarSolicitudCancelacionResponse retVal = ((TimbradoPortType)(this)).enviarSolicitudCancelacion(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        timbrarBase64Response TimbradoPortType.timbrarBase64(timbrarBase64Request request)
        {
            return base.Channel.timbrarBase64(request);
        }
        
        public CFDICertificacion timbrarBase64(string usuario, string password, string cfdiBase64, bool zip)
        {
            timbrarBase64Request inValue = new timbrarBase64Request();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.cfdiBase64 = cfdiBase64;
            inValue.zip = zip;
            timbrarBase64Response retVal = ((TimbradoPortType)(this)).timbrarBase64(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        timbrarResponse TimbradoPortType.timbrar(timbrarRequest request)
        {
            return base.Channel.timbrar(request);
        }
        
        public CFDICertificacion timbrar(string usuario, string password, byte[] cfdi, bool zip)
        {
            timbrarRequest inValue = new timbrarRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.cfdi = cfdi;
            inValue.zip = zip;
            timbrarResponse retVal = ((TimbradoPortType)(this)).timbrar(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelarBase64Response TimbradoPortType.cancelarBase64(cancelarBase64Request request)
        {
            return base.Channel.cancelarBase64(request);
        }
        
        public CFDICancelacion cancelarBase64(string usuario, string password, string[] uuids, string derCertCSDBase64, string derKeyCSDBase64, string contrasenaCSD)
        {
            cancelarBase64Request inValue = new cancelarBase64Request();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuids = uuids;
            inValue.derCertCSDBase64 = derCertCSDBase64;
            inValue.derKeyCSDBase64 = derKeyCSDBase64;
            inValue.contrasenaCSD = contrasenaCSD;
            cancelarBase64Response retVal = ((TimbradoPortType)(this)).cancelarBase64(inValue);
            return retVal.@return;
        }
    }
}
