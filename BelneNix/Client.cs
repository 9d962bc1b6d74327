namespace BelneNix {

    #pragma warning disable 1591
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RCWS001SoapClient : System.ServiceModel.ClientBase<BelneNix.RCWS001Soap>, BelneNix.RCWS001Soap {
        
        public RCWS001SoapClient() {
        }
        
        public RCWS001SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RCWS001SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RCWS001SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RCWS001SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        BelneNix.HelloWorldResponse BelneNix.RCWS001Soap.HelloWorld(BelneNix.HelloWorldRequest request) {
            return base.Channel.HelloWorld(request);
        }
        
        public string HelloWorld() {
            BelneNix.HelloWorldRequest inValue = new BelneNix.HelloWorldRequest();
            inValue.Body = new BelneNix.HelloWorldRequestBody();
            BelneNix.HelloWorldResponse retVal = ((BelneNix.RCWS001Soap)(this)).HelloWorld(inValue);
            return retVal.Body.HelloWorldResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        BelneNix.ValidarTokenResponse BelneNix.RCWS001Soap.ValidarToken(BelneNix.ValidarTokenRequest request) {
            return base.Channel.ValidarToken(request);
        }
        
        public RetornoToken ValidarToken(string token) {
            BelneNix.ValidarTokenRequest inValue = new BelneNix.ValidarTokenRequest();
            inValue.Body = new BelneNix.ValidarTokenRequestBody();
            inValue.Body.token = token;
            BelneNix.ValidarTokenResponse retVal = ((BelneNix.RCWS001Soap)(this)).ValidarToken(inValue);
            return retVal.Body.ValidarTokenResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        BelneNix.ImportarRemessaResponse BelneNix.RCWS001Soap.ImportarRemessa(BelneNix.ImportarRemessaRequest request) {
            return base.Channel.ImportarRemessa(request);
        }
        
        public RetornoImportacao ImportarRemessa(DadosImportacao data) {
            BelneNix.ImportarRemessaRequest inValue = new BelneNix.ImportarRemessaRequest();
            inValue.Body = new BelneNix.ImportarRemessaRequestBody();
            inValue.Body.data = data;
            BelneNix.ImportarRemessaResponse retVal = ((BelneNix.RCWS001Soap)(this)).ImportarRemessa(inValue);
            return retVal.Body.ImportarRemessaResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        BelneNix.ImportarRemessaXMLResponse BelneNix.RCWS001Soap.ImportarRemessaXML(BelneNix.ImportarRemessaXMLRequest request) {
            return base.Channel.ImportarRemessaXML(request);
        }
        
        public RetornoImportacao ImportarRemessaXML(BelneNix.DadosImportacaoRemessaXML data) {
            BelneNix.ImportarRemessaXMLRequest inValue = new BelneNix.ImportarRemessaXMLRequest();
            inValue.Body = new BelneNix.ImportarRemessaXMLRequestBody();
            inValue.Body.data = data;
            BelneNix.ImportarRemessaXMLResponse retVal = ((BelneNix.RCWS001Soap)(this)).ImportarRemessaXML(inValue);
            return retVal.Body.ImportarRemessaXMLResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        BelneNix.ConsultarRemessaResponse BelneNix.RCWS001Soap.ConsultarRemessa(BelneNix.ConsultarRemessaRequest request) {
            return base.Channel.ConsultarRemessa(request);
        }
        
        public RetornoConsulta ConsultarRemessa(DadosConsulta data) {
            BelneNix.ConsultarRemessaRequest inValue = new BelneNix.ConsultarRemessaRequest();
            inValue.Body = new BelneNix.ConsultarRemessaRequestBody();
            inValue.Body.data = data;
            BelneNix.ConsultarRemessaResponse retVal = ((BelneNix.RCWS001Soap)(this)).ConsultarRemessa(inValue);
            return retVal.Body.ConsultarRemessaResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        BelneNix.ImportarDocumentoResponse BelneNix.RCWS001Soap.ImportarDocumento(BelneNix.ImportarDocumentoRequest request) {
            return base.Channel.ImportarDocumento(request);
        }
        
        public RetornoImportacaoDoctos ImportarDocumento(DadosImportacaoDoctos data) {
            BelneNix.ImportarDocumentoRequest inValue = new BelneNix.ImportarDocumentoRequest();
            inValue.Body = new BelneNix.ImportarDocumentoRequestBody();
            inValue.Body.data = data;
            BelneNix.ImportarDocumentoResponse retVal = ((BelneNix.RCWS001Soap)(this)).ImportarDocumento(inValue);
            return retVal.Body.ImportarDocumentoResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        BelneNix.ImportarCedentesResponse BelneNix.RCWS001Soap.ImportarCedentes(BelneNix.ImportarCedentesRequest request) {
            return base.Channel.ImportarCedentes(request);
        }
        
        public RetornoImportacaoCedentes ImportarCedentes(DadosImportacaoCedentes data) {
            BelneNix.ImportarCedentesRequest inValue = new BelneNix.ImportarCedentesRequest();
            inValue.Body = new BelneNix.ImportarCedentesRequestBody();
            inValue.Body.data = data;
            BelneNix.ImportarCedentesResponse retVal = ((BelneNix.RCWS001Soap)(this)).ImportarCedentes(inValue);
            return retVal.Body.ImportarCedentesResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        BelneNix.ObtemTicketLoginResponse BelneNix.RCWS001Soap.ObtemTicketLogin(BelneNix.ObtemTicketLoginRequest request) {
            return base.Channel.ObtemTicketLogin(request);
        }
        
        public RetornoTicketLogin ObtemTicketLogin(DadosAplicacao data) {
            BelneNix.ObtemTicketLoginRequest inValue = new BelneNix.ObtemTicketLoginRequest();
            inValue.Body = new BelneNix.ObtemTicketLoginRequestBody();
            inValue.Body.data = data;
            BelneNix.ObtemTicketLoginResponse retVal = ((BelneNix.RCWS001Soap)(this)).ObtemTicketLogin(inValue);
            return retVal.Body.ObtemTicketLoginResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        BelneNix.ObtemVersaoArquivosResponse BelneNix.RCWS001Soap.ObtemVersaoArquivos(BelneNix.ObtemVersaoArquivosRequest request) {
            return base.Channel.ObtemVersaoArquivos(request);
        }
        
        public RetornoVersoesRQC ObtemVersaoArquivos() {
            BelneNix.ObtemVersaoArquivosRequest inValue = new BelneNix.ObtemVersaoArquivosRequest();
            inValue.Body = new BelneNix.ObtemVersaoArquivosRequestBody();
            BelneNix.ObtemVersaoArquivosResponse retVal = ((BelneNix.RCWS001Soap)(this)).ObtemVersaoArquivos(inValue);
            return retVal.Body.ObtemVersaoArquivosResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        BelneNix.DownloadArquivoResponse BelneNix.RCWS001Soap.DownloadArquivo(BelneNix.DownloadArquivoRequest request) {
            return base.Channel.DownloadArquivo(request);
        }
        
        public byte[] DownloadArquivo(string arquivo) {
            BelneNix.DownloadArquivoRequest inValue = new BelneNix.DownloadArquivoRequest();
            inValue.Body = new BelneNix.DownloadArquivoRequestBody();
            inValue.Body.arquivo = arquivo;
            BelneNix.DownloadArquivoResponse retVal = ((BelneNix.RCWS001Soap)(this)).DownloadArquivo(inValue);
            return retVal.Body.DownloadArquivoResult;
        }
    }
}
