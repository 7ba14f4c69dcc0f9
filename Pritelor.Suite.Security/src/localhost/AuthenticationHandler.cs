namespace Pritelor.Suite.Security.localhost {
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the security web service (SOAP, http://tempuri.org/): the users' directory that
    /// Session.Login and LoadSession read. Its address is the "Authentication" service of
    /// Common/config/services.config, which the caller sets in Url. The user's data comes back as
    /// data sets of rows (attributes, configuration, permissions, access tree, mail accounts).
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthenticationHandlerSoap", Namespace="http://tempuri.org/")]
    public class AuthenticationHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public AuthenticationHandler() {
        }

        /// <summary>The user's id when the name and password are right, -1 otherwise.</summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int Login(string loginName, string password) {
            object[] results = this.Invoke("Login", new object[] { loginName, password });
            return ((int)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBpartnerId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int GetBpartnerId(int userId) {
            object[] results = this.Invoke("GetBpartnerId", new object[] { userId });
            return ((int)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoadAttributes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet LoadAttributes(int userId) {
            object[] results = this.Invoke("LoadAttributes", new object[] { userId });
            return ((DataSet)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoadConfiguration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet LoadConfiguration(int userId) {
            object[] results = this.Invoke("LoadConfiguration", new object[] { userId });
            return ((DataSet)(results[0]));
        }

        /// <summary>The warehouses (table "warehouses") and companies (table "companies") of the user.</summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoadUserAppPermissions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet LoadUserAppPermissions(int userId) {
            object[] results = this.Invoke("LoadUserAppPermissions", new object[] { userId });
            return ((DataSet)(results[0]));
        }

        /// <summary>The nodes of the application tree the user reaches.</summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoadAccessLevels", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet LoadAccessLevels(int userId) {
            object[] results = this.Invoke("LoadAccessLevels", new object[] { userId });
            return ((DataSet)(results[0]));
        }

        /// <summary>The user's accounts on other servers (protocol, login, password, server).</summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAuthenticationAttributes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetAuthenticationAttributes(int userId) {
            object[] results = this.Invoke("GetAuthenticationAttributes", new object[] { userId });
            return ((DataSet)(results[0]));
        }

        /// <summary>The system variables as one list of alternating names and values.</summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoadSystemVariables", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] LoadSystemVariables() {
            object[] results = this.Invoke("LoadSystemVariables", new object[0]);
            return ((string[])(results[0]));
        }
    }

    /// <summary>The results of a completed call, for the Completed events of Security.cs.</summary>
    public abstract class ServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        protected ServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        protected object Value {
            get {
                this.RaiseExceptionIfNecessary();
                return this.results[0];
            }
        }
    }

    public class LoadSystemVariablesCompletedEventArgs : ServiceCompletedEventArgs {
        internal LoadSystemVariablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) {}
        public string[] Result { get { return ((string[])(this.Value)); } }
    }

    public class GetAuthenticationAttributesCompletedEventArgs : ServiceCompletedEventArgs {
        internal GetAuthenticationAttributesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) {}
        public DataSet Result { get { return ((DataSet)(this.Value)); } }
    }

    public class GetBpartnerIdCompletedEventArgs : ServiceCompletedEventArgs {
        internal GetBpartnerIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) {}
        public int Result { get { return ((int)(this.Value)); } }
    }

    public class LoadAccessLevelsCompletedEventArgs : ServiceCompletedEventArgs {
        internal LoadAccessLevelsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) {}
        public DataSet Result { get { return ((DataSet)(this.Value)); } }
    }

    public class LoginCompletedEventArgs : ServiceCompletedEventArgs {
        internal LoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) {}
        public int Result { get { return ((int)(this.Value)); } }
    }

    public class SetAttributeCompletedEventArgs : ServiceCompletedEventArgs {
        internal SetAttributeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) {}
        public bool Result { get { return ((bool)(this.Value)); } }
    }

    public class LoadAttributesCompletedEventArgs : ServiceCompletedEventArgs {
        internal LoadAttributesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) {}
        public DataSet Result { get { return ((DataSet)(this.Value)); } }
    }

    public class SetConfigurationCompletedEventArgs : ServiceCompletedEventArgs {
        internal SetConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) {}
        public bool Result { get { return ((bool)(this.Value)); } }
    }

    public class LoadConfigurationCompletedEventArgs : ServiceCompletedEventArgs {
        internal LoadConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) {}
        public DataSet Result { get { return ((DataSet)(this.Value)); } }
    }

    public class CloseSessionCompletedEventArgs : ServiceCompletedEventArgs {
        internal CloseSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) {}
        public bool Result { get { return ((bool)(this.Value)); } }
    }

    public class BeginSessionCompletedEventArgs : ServiceCompletedEventArgs {
        internal BeginSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) {}
        public bool Result { get { return ((bool)(this.Value)); } }
    }

    public class LoadUserAppPermissionsCompletedEventArgs : ServiceCompletedEventArgs {
        internal LoadUserAppPermissionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) {}
        public DataSet Result { get { return ((DataSet)(this.Value)); } }
    }
}
